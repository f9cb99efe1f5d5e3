using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ZENTANOR.Tests
{
    /// <summary>
    /// 窗体测试共用：读私有字段；模态对话框（MessageBox、打开/保存文件、选择文件夹）由定时器在嵌套消息循环里读出并关闭
    /// </summary>
    static class FormDriver
    {
        public static object Field(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public static T Field<T>(object o, string name) => (T)Field(o, name);
    }

    /// <summary>打开的对话框：选文件、存文件、选文件夹、记下消息框并按 Answer 给出的按钮（默认第一个）关掉</summary>
    sealed class Dialogs : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        public Func<string, int> Answer = text => 0;
        public string OpenFile;
        public string SaveFile;
        public string Folder;
        readonly Timer timer = new Timer { Interval = 50 };

        public Dialogs()
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Visible) continue;
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        string text = (string)FormDriver.Field(f, "msgbox_text");
                        Messages.Add(text);
                        ((Button[])FormDriver.Field(f, "buttons"))[Answer(text)].PerformClick();
                    }
                    else if (f.GetType().Name == "DialogForm" && FormDriver.Field(f, "owner") is FolderBrowserDialog fb)
                    {
                        fb.SelectedPath = Folder;
                        ((Button)FormDriver.Field(fb, "okButton")).PerformClick();
                    }
                    else if (f.GetType().Name == "DialogForm" && FormDriver.Field(f, "owner") is FileDialog fd)
                    {
                        ((ComboBox)FormDriver.Field(fd, "fileNameComboBox")).Text = fd is SaveFileDialog ? SaveFile : OpenFile;
                        ((Button)FormDriver.Field(fd, "openSaveButton")).PerformClick();
                    }
                }
            };
            timer.Start();
        }

        public void Dispose() => timer.Dispose();
    }
}
