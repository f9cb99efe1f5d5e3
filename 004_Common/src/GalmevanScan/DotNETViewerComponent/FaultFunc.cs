/*
 * Calls an exported function of a native library whose name and signature are known only at run
 * time. LoadDll, or the two-argument LoadFun, must run first to get the module handle; LoadFun
 * then resolves the export into oUI_InvokeA_Addr. Invoke checks both values, then builds a dynamic
 * global method that pushes each argument and the stored address and makes an unmanaged stdcall
 * through calli. UnloadDll frees the module and clears both values, after which Invoke throws
 * until loading is repeated.
 */
using System;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.InteropServices;

namespace DotNETViewerComponent
{
    public class FaultFunc
    {
        /// <summary>
        /// 动态链接库的句柄
        /// </summary>
        private IntPtr lib = IntPtr.Zero;
        /// <summary>
        /// 函数入口
        /// </summary>
        private IntPtr oUI_InvokeA_Addr = IntPtr.Zero;

        /// <summary>
        /// These are Win32 loader functions, and a zero return from LoadLibrary or GetProcAddress
        /// signals failure, which is turned into an exception below.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "LoadLibrary")]
        private static extern IntPtr LoadLibrary(string lpLibFileName);

        [DllImport("kernel32.dll", EntryPoint = "GetProcAddress")]
        private static extern IntPtr GetProcAddress(IntPtr lpLibFileName, string lpProcName);

        [DllImport("kernel32", SetLastError = true)]
        private static extern bool FreeLibrary(IntPtr hModule);

        /// <summary>
        ///  加载DDL动态链接库
        /// </summary>
        public void LoadDll(string lpFileName)
        {
            lib = LoadLibrary(lpFileName);
            if (lib == IntPtr.Zero)
            {
                throw new Exception("不能找到动态链接库:" + lpFileName + "！");
            }
        }

        /// <summary>
        ///  找入到动态链接库对应的函数
        /// </summary>
        public void LoadFun(string lpProcName)
        {
            if (lib == IntPtr.Zero)
            {
                throw new Exception("没有加载任何动态链接库或没有对应的函数！");
            }

            // Resolving a second name overwrites the stored address, so only the function found
            // most recently can be invoked.
            oUI_InvokeA_Addr = GetProcAddress(lib, lpProcName);
            if (oUI_InvokeA_Addr == IntPtr.Zero)
            {
                throw new Exception("不能找到动态链接库:" + lpProcName + "！");
            }

        }

        public void LoadFun(string lpFileName,string lpProcName)
        {
            LoadDll(lpFileName);
            LoadFun(lpProcName);
        }

        public void UnloadDll()
        {
            // The handle and address are cleared whatever FreeLibrary returns.
            FreeLibrary(lib);
            lib = IntPtr.Zero;
            oUI_InvokeA_Addr = IntPtr.Zero;
        }
        
        /// <summary>
        /// 执行动态链接库中对应的函数
        /// </summary>
        public object Invoke(object[] objArray_parameter, Type[] typeArray_parameter, ModelPass[] modelpassArray_parameter, Type type_return)
        {
            if (lib == IntPtr.Zero)
            {
                throw new Exception("动态链接库DLL没有开启！");
            }
            if (oUI_InvokeA_Addr == IntPtr.Zero)
            {
                throw new Exception("动态链接库DLL中没有对应的函数！");
            }
            // Only the value and mode arrays are compared here; typeArray_parameter also needs one
            // entry per argument, because it defines both the emitted method's parameters and the
            // calli signature.
            if (objArray_parameter.Length != modelpassArray_parameter.Length)
            {
                throw new Exception("参数与参数的类型不相符！");
            }
            #region 函数初始化
            AssemblyName myAssemblyName = new AssemblyName();
            myAssemblyName.Name = "";
            ModuleBuilder moduleBuilder =
            AppDomain.CurrentDomain.DefineDynamicAssembly(myAssemblyName, AssemblyBuilderAccess.Run).DefineDynamicModule("widAsm");
            // The global method's parameters mirror typeArray_parameter, so objArray_parameter is
            // later passed straight into it by reflection.
            ILGenerator iLGenerator = moduleBuilder.DefineGlobalMethod("externMethod", MethodAttributes.Static | MethodAttributes.Family | MethodAttributes.FamANDAssem, type_return, typeArray_parameter).GetILGenerator();
            #endregion
            #region 把参数添加的栈
            for (int i = 0; i < objArray_parameter.Length; i++)
            {
                switch (modelpassArray_parameter[i])
                {
                     case ModelPass.ByValue:
                        // ByValue pushes the argument itself, while ByRef pushes the address of
                        // the emitted method's own argument slot, so the native function receives
                        // a pointer to that slot.
                        iLGenerator.Emit(OpCodes.Ldarg, i); //参数值进栈         
                        break;
                    case ModelPass.ByRef:
                        iLGenerator.Emit(OpCodes.Ldarga, (short)i); //参数地址进栈
                        break;
                    default:
                        {
                            throw new Exception("未知的传递参数类型！第" + (i + 1).ToString() + "参数传递类型不明确！");
                        }
                }
            }
            #endregion
            #region 为32 or 64位机压入对应的函数地址
            // The function address is written into the IL as a constant of pointer width: 4 bytes
            // in a 32-bit process and 8 bytes in a 64-bit one.
            if (IntPtr.Size == 4)//32位机
            {
                iLGenerator.Emit(OpCodes.Ldc_I4, (Int32)oUI_InvokeA_Addr);
   
            }
            else if (IntPtr.Size == 8)//64位机 
            {
                iLGenerator.Emit(OpCodes.Ldc_I8, (Int64)oUI_InvokeA_Addr);
            }
            else
            {
                throw new PlatformNotSupportedException();
            }
            #endregion
            // calli takes the address from the top of the stack and the arguments beneath it and
            // calls with the stdcall convention and the given return type; Ret then returns that
            // value.
            iLGenerator.EmitCalli(OpCodes.Calli, CallingConvention.StdCall, type_return, typeArray_parameter);
            iLGenerator.Emit(OpCodes.Ret);
            // The global functions must be created before GetMethod can find externMethod, and a
            // new dynamic assembly is defined on every call.
            moduleBuilder.CreateGlobalFunctions();
            // Reflection returns the native result boxed as object, and null when the return type
            // is void.
            return moduleBuilder.GetMethod("externMethod").Invoke(null, objArray_parameter);
        }       
    }

}
