/*
 * Locates installed AutoCAD releases through registry subkeys and starts or attaches to AutoCAD
 * over COM late binding so it can add a document. It also shows timed progress dialogs while that
 * happens and kills stalled "acad" processes. SendCadCommand starts the progress loop on a worker
 * thread, obtains an application object through GetAutoCAD, and then raises the shared RunResult
 * flag so the progress loop ends before EndInvoke returns. Before any attach or launch, GetAutoCAD
 * kills existing "acad" processes. A separate timer path can sample AutoCAD's CPU use and kill it
 * after prolonged idleness or a fixed number of ticks.
 */
namespace ZENTANOR.Common.AutoCAD
{
    using Microsoft.Win32;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Threading;
    using ZENTANOR.Common;
    using ZENTANOR.Common.Shared;
    using ZENTANOR.Common.TypeExtends;
    using ZENTANOR.Common.WinForms;

    public class ADNInterface
    {
        /// <summary>
        /// Reads the "Process" category's "% Processor Time" counter; TimerCall sets its instance
        /// name to "acad" before sampling.
        /// </summary>
        private PerformanceCounter checkAcadIsRunning;
        /// <summary>
        /// Cached timer period in milliseconds, kept as text; it stays empty until AcadPeriod first
        /// loads it.
        /// </summary>
        private string strRunningTime = string.Empty;
        /// <summary>
        /// Progress dialog that AddTimeProgressBar currently shows; the form-closed handler and the
        /// finally block close it through this field.
        /// </summary>
        private ProgressForm strProgressForm;
        /// <summary>
        /// Stop flag shared by the caller thread, the progress worker thread and the dialog's event
        /// handler. Setting it to true ends the progress loop.
        /// </summary>
        private bool RunResult = false;
        private System.Threading.Timer timerChaeckAcad;
        /// <summary>
        /// Static, so every instance shares one tick count. TimerCall increments it and
        /// TimeOutKillAcad resets it.
        /// </summary>
        private static int iErrCountCheck = 0;
        /// <summary>
        /// Lets AddTimeProgressBar run on a thread-pool thread through BeginInvoke/EndInvoke.
        /// </summary>
        private delegate void AddTimeProgreeBarInvoke(List<string> slTimeMsg);

        public ADNInterface()
        {
            // The counter is created without an instance name; it cannot be read until TimerCall
            // assigns "acad".
            this.checkAcadIsRunning = new PerformanceCounter();
            this.checkAcadIsRunning.CategoryName = "Process";
            this.checkAcadIsRunning.CounterName = "% Processor Time";
        }

        public string AcadPeriod
        {
            get
            {
                // The registry is read only while the cache is empty, so a value loaded once is
                // kept for the object's lifetime.
                if (this.strRunningTime.Length == 0)
                {
                    this.strRunningTime = RegistryHelper.GetZentanorKeyValue("AcadRunningTime", RegistryView.Default);
                    if (this.strRunningTime.Length == 0)
                    {
                        // If the registry has no value, it gets the default 1200000. The timer
                        // reads this as milliseconds, so the default is 20 minutes. A non-numeric
                        // stored value makes long.Parse throw in TimeOutKillAcad.
                        this.strRunningTime = "1200000";
                        RegistryHelper.SetZentanorKeyValue("AcadRunningTime", "1200000", RegistryView.Default);
                    }
                }
                return this.strRunningTime;
            }
        }

        private List<string> GetInstalledAcadInfo()
		{
			// Keeps only subkeys of HKLM\SOFTWARE\Autodesk\AutoCAD for which CADWinMethod reports
			// a location. A missing key yields an empty list rather than null.
			List<string> slKey = new List<string>();
			List<string> slKeysAll = new List<string>(RegistryHelper.GetAllSubKeys(RegistryKeyOption.HKEY_LOCAL_MACHINE, "SOFTWARE\\Autodesk\\AutoCAD", RegistryView.Default) ?? new string[0]);
			foreach (string strKey in slKeysAll)
			{
				if (CADWinMethod.GetAcadLocation(strKey).Length > 0)
				{
					slKey.Add(strKey);
				}
			}
			return slKey;
		}
		/// <summary>
		/// Maps a year-style label to one or more release subkeys and returns the first location
		/// that is not empty. For example, "2008" tries "17.2", then "17.3", then "18.0". Any other
		/// string is looked up unchanged, so GetAutoCAD can pass a release key such as "18.1"
		/// directly.
		/// </summary>
		public string GetAutoCADPath(string strVersion)
        {
            string strAcadLct = string.Empty;
            switch (strVersion)
            {
                case "2010":
                    strAcadLct = CADWinMethod.GetAcadLocation("17.0");
                    break;

                case "2009":
                    strAcadLct = CADWinMethod.GetAcadLocation("17.1");
                    break;

                case "2008":
                    strAcadLct = CADWinMethod.GetAcadLocation("17.2");
                    if (strAcadLct.Length == 0)
                    {
                        strAcadLct = CADWinMethod.GetAcadLocation("17.3");
                    }
                    if (strAcadLct.Length == 0)
                    {
                        strAcadLct = CADWinMethod.GetAcadLocation("18.0");
                    }
                    break;

                case "2007":
                    strAcadLct = CADWinMethod.GetAcadLocation("18.1");
                    if (strAcadLct.Length == 0)
                    {
                        strAcadLct = CADWinMethod.GetAcadLocation("18.2");
                    }
                    if (strAcadLct.Length == 0)
                    {
                        strAcadLct = CADWinMethod.GetAcadLocation("19.0");
                    }
                    break;

                case "2006":
                    strAcadLct = CADWinMethod.GetAcadLocation("16.2");
                    if (strAcadLct.Length == 0)
                    {
                        strAcadLct = CADWinMethod.GetAcadLocation("16.1");
                    }
                    if (strAcadLct.Length == 0)
                    {
                        strAcadLct = CADWinMethod.GetAcadLocation("20.0");
                    }
                    break;

                case "2005":
                    strAcadLct = CADWinMethod.GetAcadLocation("24.0");
                    break;

                default:
                    strAcadLct = CADWinMethod.GetAcadLocation(strVersion);
                    break;
            }
            return strAcadLct;
        }

        private void InvokeMethod(Type typeCAD, object objCAD, string strArgument)
        {
            // Late-bound COM call: it reads the application's Documents collection and calls its
            // Add method with strArgument. If Documents is null, nothing is added.
            object objDocMngr = typeCAD.InvokeMember("Documents", BindingFlags.GetProperty, null, objCAD, null);
            if (objDocMngr != null)
            {
                Type objType = objDocMngr.GetType();
                objType.InvokeMember("Add", BindingFlags.InvokeMethod, null, objDocMngr, new object[] { strArgument });
            }
        }

		public bool GetAutoCADVisible(Type typeCAD, object objCAD)
		{
			try
			{
				// Reads the COM Visible property. Any failure is logged and then rethrown to the
				// caller.
				return (bool)typeCAD.InvokeMember("Visible", BindingFlags.GetProperty, null, objCAD, null);
			}
			catch (Exception ex)
			{
				PubMethod.WriteOpearte(ex.ToString());
				throw ex;
			}
		}

		public void ShowAutoCAD(Type typeCAD, object objCAD, bool blnVisible)
		{
			// Sets the COM Visible property through late binding. Errors are not caught here.
			typeCAD.InvokeMember("Visible", BindingFlags.SetProperty, null, objCAD, new object[]
			{
				blnVisible
			});
		}

        /// <summary>
        /// Returns the highest installed release key; the out parameter is misleadingly named
        /// strAcadProcID. With blnFilter set, only keys above "17.0" and up to "20.0" count. For
        /// example, keys "17.0", "18.2" and "19.0" give "19.0". It throws when nothing is
        /// installed, so a return always means true.
        /// </summary>
        private bool GetCaCPath(out string strAcadProcID, bool blnFilter)
		{
			strAcadProcID = string.Empty;
			List<string> slKey = this.GetInstalledAcadInfo();
			if (slKey == null || slKey.Count == 0)
			{
				PubMethod.WriteOpearte("未找到可启动的CAD程序！");
				throw new Exception();
			}
			foreach (string strKey in slKey)
			{
				if (!blnFilter || (strKey.CompareTo("20.0") <= 0 && strKey.CompareTo("17.0") > 0))
				{
					if (strAcadProcID.Length == 0)
					{
						strAcadProcID = strKey;
					}
					else if (strKey.CompareTo(strAcadProcID) > 0)
					{
						strAcadProcID = strKey;
					}
				}
			}
			return true;
		}

        /// <summary>
        /// The switch maps a release key to a versioned ProgID. A key that matches no case leaves
        /// the ProgID empty, so the COM lookups below fail and are retried.
        /// </summary>
        public bool GetAutoCAD(ref string strVersion, bool blnVisible, out Type typeCAD, out object objCAD, out string strCadProgId, string strArg)
		{
			objCAD = null;
			typeCAD = null;
			strCadProgId = string.Empty;
			switch (strVersion)
			{
			case "17.1":
				strCadProgId = "autocad.application.20";
				break;
			case "18.0":
			case "17.3":
			case "17.2":
				strCadProgId = "autocad.application.19";
				break;
			case "19.0":
			case "18.2":
			case "18.1":
				strCadProgId = "autocad.application.18";
				break;
			case "20.0":
			case "16.1":
			case "16.2":
				strCadProgId = "autocad.application.17.2";
				break;
			case "24.0":
			case "16.0":
				strCadProgId = "autocad.application.16";
				break;
			}
			// Kills any running "acad" processes first, so an attach below mostly finds a process
			// started since then, if any.
			this.CheckAcadRunning();
			if (Process.GetProcessesByName("acad").Length != 0)
			{
				try
				{
					// Attaches to a running instance registered in the running object table. On
					// failure it falls through to launching the executable.
					objCAD = Marshal.GetActiveObject(strCadProgId);
					typeCAD = objCAD.GetType();
				}
				catch (Exception ex)
				{
					PubMethod.WriteOpearte(ex.ToString());
					objCAD = null;
				}
			}
			else
			{
				objCAD = null;
			}
			int iStartCount = 0;
			if (objCAD == null)
			{
				// Returns false only here, when no running object was found and no executable path
				// is known for strVersion.
				string strVerPath = this.GetAutoCADPath(strVersion);
				if (strVerPath.Length == 0)
				{
					return false;
				}
				ProcessStartInfo startInfo = new ProcessStartInfo();
				startInfo.FileName = strVerPath;
				startInfo.Arguments = strArg;
				if (!blnVisible)
				{
					startInfo.WindowStyle = ProcessWindowStyle.Hidden;
				}
				Process process = new Process
				{
					StartInfo = startInfo
				};
				if (process.Start())
				{
					// Polls the running object table once a second for up to 20 attempts (about 20
					// s) while the launched process registers itself.
					while (objCAD == null)
					{
						try
						{
							Thread.Sleep(1000);
							objCAD = Marshal.GetActiveObject(strCadProgId);
							typeCAD = objCAD.GetType();
						}
						catch
						{
						}
						iStartCount++;
						if (iStartCount == 20)
						{
							break;
						}
					}
				}
			}
			iStartCount = 0;
			if (objCAD == null)
			{
				// Last resort: asks COM to create the server from the ProgID. It retries once a
				// second and throws after 20 failed attempts, so this method never returns false
				// from this loop.
				while (objCAD == null)
				{
					try
					{
						typeCAD = Type.GetTypeFromProgID(strCadProgId);
						objCAD = Activator.CreateInstance(typeCAD);
						if (objCAD != null)
						{
							break;
						}
					}
					catch (Exception ex)
					{
						PubMethod.WriteOpearte(ex.ToString());
						objCAD = null;
					}
					Thread.Sleep(1000);
					iStartCount++;
					if (iStartCount == 20)
					{
						throw new Exception();
					}
				}
			}
			return true;
		}

        private bool CheckAcadRunning()
        {
            bool flag = true;
            try
            {
                // With more than one "acad" process, all of them are killed after a one-second
                // wait. KillProcessIn3Sec then runs in every case. The method returns false only
                // if either step throws.
                if (Process.GetProcessesByName("acad").Length > 1)
                {
                    this.CloseAcad();
                }
                this.KillProcessIn3Sec();
            }
            catch
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Each entry must have the form "count-message". For example, "50-Export" shows a dialog
        /// titled with "Export" plus a suffix and advances it 50 steps at 100 ms each, about 5 s.
        /// An entry without '-' throws and ends with a message box.
        /// </summary>
        private void AddTimeProgressBar(List<string> slTimeMsg)
        {
            try
            {
                int iCount = 1;
                while (true)
                {
                    foreach (string strLine in slTimeMsg)
                    {
                        string[] strArray = strLine.Split(new char[] { '-' });
                        int iSCount = StringExtend.ToInt(strArray[0]);
                        string strMsg = strArray[1];
                        // Each new dialog clears the stop flag. Only a flag raised while the
                        // current dialog is stepping ends the loop.
                        this.RunResult = false;
                        this.strProgressForm = new ProgressForm(iSCount, strMsg + "进度");
                        this.strProgressForm.DoFreshParenForm += new DTranEventHandler(this.ProgressForm_DoFreshParenForm);
                        this.strProgressForm.Show();
                        for (int i = 0; i < iSCount; i++)
                        {
                            if (this.RunResult)
                            {
                                break;
                            }
                            this.strProgressForm.UpdateProgressBar(1);
                            Thread.Sleep(100);
                        }
                        if (this.RunResult)
                        {
                            break;
                        }
                    }
                    // Cycles through the whole list again until stopped. The list is repeated at
                    // most Count × 5000 times (0x1388 = 5000).
                    if (this.RunResult || (iCount >= (slTimeMsg.Count * 0x1388)))
                    {
                        break;
                    }
                    iCount++;
                }
            }
            catch (Exception ex)
            {
                MessageShow.Information(ex.Message + ex.StackTrace, null);
            }
            finally
            {
                // Closes only the last dialog created; earlier ones are left as they were when
                // replaced.
                if (this.strProgressForm != null)
                {
                    this.strProgressForm.Close();
                }
            }
        }

        public bool SendCadCommand(bool blnShow, string strStartVer, string strArg, string strCmd, List<string> slTimeMsg)
        {
            try
            {
                Type typeCAD;
                object objCAD;
                this.RunResult = false;
                AddTimeProgreeBarInvoke addTimeProgressBarInvoke = new AddTimeProgreeBarInvoke(this.AddTimeProgressBar);
                // The progress loop starts on a thread-pool thread before AutoCAD is acquired, so
                // the dialogs stay active during the possibly long launch and polling.
                IAsyncResult iResult = addTimeProgressBarInvoke.BeginInvoke(slTimeMsg, null, null);
                string strCadProgID;
                if (!this.GetAutoCAD(ref strStartVer, blnShow, out typeCAD, out objCAD, out strCadProgID, strArg))
                {
                    // Raises the stop flag so the worker ends, but returns without EndInvoke.
                    this.RunResult = true;
                    return false;
                }
                // strCmd is passed to Documents.Add, so the "command" is the argument used to add
                // a document.
                this.InvokeMethod(typeCAD, objCAD, strCmd);
                // The flag is already true here only if the user closed the dialog, which the
                // event handler reports. In that case the call counts as failed.
                if (this.RunResult)
                {
                    addTimeProgressBarInvoke.EndInvoke(iResult);
                    return false;
                }
                // Raises the flag so the progress loop exits, then blocks in EndInvoke until that
                // worker thread has finished.
                this.RunResult = true;
                addTimeProgressBarInvoke.EndInvoke(iResult);
                return true;
            }
            catch (Exception ex)
            {
                // Stops the progress worker before rethrowing, so it does not keep cycling after a
                // failure.
                this.RunResult = true;
                throw ex;
            }
        }

        /// <summary>
        /// Runs when the progress dialog raises DoFreshParenForm. It marks the run as stopped and
        /// closes the dialog, which ends AddTimeProgressBar's loop.
        /// </summary>
        private void ProgressForm_DoFreshParenForm(OperateEventArgs e)
        {
            this.RunResult = true;
            if (this.strProgressForm != null)
            {
                this.strProgressForm.Close();
            }
        }

        public bool StartAutoCAD(ref string strVersion, out Type typeCAD, out object objCAD, out string strCADProgID, string strArg)
        {
            typeCAD = null;
            objCAD = null;
            strCADProgID = string.Empty;
            try
            {
                // Always requests a visible instance.
                return this.GetAutoCAD(ref strVersion, true, out typeCAD, out objCAD, out strCADProgID, strArg);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void CloseAcad()
        {
            try
            {
                try
                {
                    // Waits 1000 ms before killing every process named "acad". Errors from either
                    // step are swallowed.
                    Thread.Sleep(0x3e8);
                }
                catch
                {
                }
                PubMethod.KillProcess("acad");
            }
            catch
            {
            }
        }

        public bool GetAutoCADVisible()
        {
			try
			{
				// Returns true without contacting AutoCAD.
				return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

        public string GetAuotCADVersion(string strVersion)
        {
            List<string> slCADVersion = this.GetInstalledAcadInfo();
            if (slCADVersion == null || slCADVersion.Count == 0)
            {
                return string.Empty;
            }
            // Scans the installed keys from last to first. It returns the first key that starts
            // with strVersion or that sorts before it. For example, with keys "17.1", "18.2" and
            // "19.0" and input "18", "19.0" is skipped and "18.2" is returned. The result depends
            // on the registry's enumeration order.
            for (int i = slCADVersion.Count - 1; i > -1; i--)
            {
                string strEKey = slCADVersion[i];
                if (strEKey.StartsWith(strVersion))
                {
                    return strEKey;
                }
                if (strVersion.CompareTo(strEKey) > 0)
                {
                    return strEKey;
                }
            }
            return string.Empty;
        }

        public int GetAcadVersion(string strDwgFileName)
        {
            if (!File.Exists(strDwgFileName))
            {
                throw new Exception(string.Format("{0}文件不存在!", Path.GetFileName(strDwgFileName)));
            }
		try
		{
			// DWG files begin with a six-character "AC10nn" marker. The last two characters are
			// parsed, so a header of "AC1018" gives 18. A file shorter than 6 bytes or with
			// non-digit characters there throws.
			using (FileStream fs = new FileStream(strDwgFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
			{
				byte[] bytes = new byte[6];
				fs.Read(bytes, 0, bytes.Length);
				string sDwgVersion = new UTF8Encoding(true).GetString(bytes);
				fs.Close();
				return int.Parse(sDwgVersion.Substring(4, 2));
			}
		}
		catch (Exception ex)
		{
			throw ex;
		}
		}

		public void CloseOtherHiddenAcad()
		{
		}

        /// <summary>
        /// Turns a DWG code from GetAcadVersion into the first installed release key that can open
        /// it. Codes 14, 15, 18 (0x12), 21 (0x15) and 24 (0x18) each have candidates. Codes 16, 17
        /// and any other code return an empty string, as does a code whose candidates are all
        /// absent.
        /// </summary>
        public string GetAutoCADVersion(int intDwgVersion)
        {
            string strCadVersion = string.Empty;
            string strAcadLct = string.Empty;
            switch (intDwgVersion)
            {
                case 14:
                    strAcadLct = CADWinMethod.GetAcadLocation("17.0");
                    if (strAcadLct.Length > 0)
                    {
                        strCadVersion = "17.0";
                    }
                    break;

                case 15:
                    strAcadLct = CADWinMethod.GetAcadLocation("17.1");
                    if (strAcadLct.Length > 0)
                    {
                        strCadVersion = "17.1";
                    }
                    break;

                case 0x12:
                    strAcadLct = CADWinMethod.GetAcadLocation("17.2");
                    if (strAcadLct.Length > 0)
                    {
                        strCadVersion = "17.2";
                    }
                    if (strAcadLct.Length == 0)
                    {
                        strAcadLct = CADWinMethod.GetAcadLocation("17.3");
                        if (strAcadLct.Length > 0)
                        {
                            strCadVersion = "17.3";
                        }
                    }
                    if (strAcadLct.Length == 0)
                    {
                        strAcadLct = CADWinMethod.GetAcadLocation("18.0");
                        if (strAcadLct.Length > 0)
                        {
                            strCadVersion = "18.0";
                        }
                    }
                    break;

                case 0x15:
                    strAcadLct = CADWinMethod.GetAcadLocation("18.1");
                    if (strAcadLct.Length > 0)
                    {
                        strCadVersion = "18.1";
                    }
                    if (strAcadLct.Length == 0)
                    {
                        strAcadLct = CADWinMethod.GetAcadLocation("18.2");
                        if (strAcadLct.Length > 0)
                        {
                            strCadVersion = "18.2";
                        }
                    }
                    if (strAcadLct.Length == 0)
                    {
                        strAcadLct = CADWinMethod.GetAcadLocation("19.0");
                        if (strAcadLct.Length > 0)
                        {
                            strCadVersion = "19.0";
                        }
                    }
                    break;

                case 0x18:
                    strAcadLct = CADWinMethod.GetAcadLocation("20.0");
                    if (strAcadLct.Length > 0)
                    {
                        strCadVersion = "20.0";
                    }
                    break;

                case 0x10:
                case 0x11:
                    break;
            }
            return strCadVersion;
        }

        public void OpenDwgFile(string strDwgFileName)
        {
            try
            {
                // Exceptions from reading the header or resolving the release key propagate to the
                // caller.
                int intDwgVersion = this.GetAcadVersion(strDwgFileName);
                string strWantVer = this.GetAutoCADVersion(intDwgVersion);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void TimeOutKillAcad()
        {
            iErrCountCheck = 0;
            TimerCallback timerDelegate = new TimerCallback(this.TimerCall);
            // Both the first delay and the repeat period come from AcadPeriod in milliseconds, so
            // by default TimerCall first runs after 20 minutes and then every 20 minutes.
            this.timerChaeckAcad = new System.Threading.Timer(timerDelegate, null, long.Parse(this.AcadPeriod), long.Parse(this.AcadPeriod));
        }

        private void StopKillTimer()
        {
            if (this.timerChaeckAcad != null)
            {
                // Disposing stops further callbacks. The field is not cleared, so calling this
                // again disposes the same timer again.
                this.timerChaeckAcad.Dispose();
            }
        }

        private void TimerCall(object o)
        {
            // The counter is checked before it is incremented. Callbacks one to four see 0 to 3,
            // and the fifth callback sees 4 and kills "acad" whatever its CPU use. After that the
            // value is never 4 again until TimeOutKillAcad resets it.
            if (iErrCountCheck == 4)
            {
                PubMethod.KillProcess("acad");
                PubMethod.WriteOpearte("尝试三次后杀掉Acad进程成功");
            }
            try
            {
                iErrCountCheck++;
                this.checkAcadIsRunning.InstanceName = "acad";
                // The first NextValue of a rate counter only primes it. The ten samples that
                // follow, 500 ms apart, span about 5 s.
                this.checkAcadIsRunning.NextValue();
                int iCount = 0;
                for (int i = 0; i < 10; i++)
                {
                    Thread.Sleep(500);
                    if (this.checkAcadIsRunning.NextValue().ToString() == "0.000")
                    {
                        iCount++;
                    }
                }
                // AutoCAD is treated as hung when more than 8 of the 10 samples format as "0.000".
                // Errors, for example when no "acad" instance exists, are ignored.
                if (iCount > 8)
                {
                    PubMethod.WriteOpearte("杀掉AutoCAD" + DateTime.Now);
                    PubMethod.KillProcess("acad");
                }
            }
            catch
            {
            }
        }

        private bool KillProcessIn3Sec()
        {
            // The second argument is passed to KillProcess as given. After a successful kill, the
            // method waits 1000 ms so the process can finish exiting.
            bool blnKillOk = PubMethod.KillProcess("acad", 0x32000000L);
            if (blnKillOk)
            {
                Thread.Sleep(0x3e8);
            }
            return blnKillOk;
        }

        public void WaiteCadExit()
        {
            // Polls once a second until no "acad" process remains or the counter reaches 20. On
            // the tenth pass it kills "acad" and waits another 2 s. A final 3 s sleep always
            // follows, so the longest wait is about 19 + 2 + 3 = 24 s.
            int i = 1;
            while (true)
            {
                if ((i == 20) || (Process.GetProcessesByName("acad").Length == 0))
                {
                    break;
                }
                Thread.Sleep(0x3e8);
                if (i == 10)
                {
                    PubMethod.KillProcess("acad");
                    Thread.Sleep(0x7d0);
                }
                i++;
            }
            Thread.Sleep(0xbb8);
        }
    }
}
