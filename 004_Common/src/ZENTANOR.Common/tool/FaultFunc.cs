using System;
using System.Linq;
using System.Runtime.InteropServices ;
using System.Reflection ;
using System.Reflection.Emit ;
namespace ZENTANOR.Common.PSee
{
    /// <summary>
    /// Declare to the dll files reflection.
    /// 用作调用DLL的反射。
    /// </summary>
    public class FaultFunc
    {
        [DllImport("kernel32.dll")]
        static extern IntPtr LoadLibrary(string lpLibFileName);
        /// <summary>
        /// The procedure name is marshaled as ANSI, the only form GetProcAddress accepts.
        /// </summary>
        [DllImport("kernel32.dll")]
        static extern IntPtr GetProcAddress(IntPtr hModule, string lpProcName);
        [DllImport("kernel32", SetLastError = true)]
        static extern bool FreeLibrary(IntPtr hModule); 
        /// <summary>
        /// Holds the module handle from LoadDll, whatever file was loaded; IntPtr.Zero means
        /// nothing is loaded.
        /// </summary>
        private IntPtr myhKernel32;
        private IntPtr myhImport;
        /// <summary>
        /// Load a dll file.
        /// 载入动态连接库的程序集。
        /// </summary>
        /// <param name="lpFileName">The dll file name. 加载的程序集名。</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void LoadDll(string lpFileName)
        {
            myhKernel32 = LoadLibrary(lpFileName);
            if (myhKernel32 == IntPtr.Zero) throw new Exception(Consts.LoadFunctionFail + lpFileName + Consts.LoadDLLFail );
        }
        /// <summary>
        /// Load the function in The dll file .
        /// 在动态连接库中使用某个方法。
        /// </summary>
        /// <param name="lpProcName">Function name 要加载的方法的名字。</param>        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void LoadFun(string lpProcName )
        {
            // LoadDll must run first, because the address is looked up in that module.
            if (myhKernel32 == IntPtr.Zero) throw new Exception(Consts.DLLNotLoad);
            myhImport = GetProcAddress(myhKernel32, lpProcName);
            // For "Foo" the message reads "Load function Foo fail.".
            if (myhImport == IntPtr.Zero) throw new Exception(Consts.LoadFunctionFail + lpProcName + Consts.GETRPOCADDRESSFail);
        }
        /// <summary>
        /// Load the function in The dll file .
        /// 使用某个程序集中的某个方法。
        /// </summary>
        /// <param name="lpFileName">The dll file 程序集。</param>
        /// <param name="lpProcName">Function name 要加载的方法的名字。</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void LoadFun(string lpFileName, string lpProcName)
        {
            //Load the dll file.
            LoadDll(lpFileName);
            //Load the fun
            LoadFun(lpProcName);
        }
        /// <summary>
        /// Unloads the dll file from memory.
        /// 卸载动态连接库。
        /// </summary>              
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void UnloadDll()
        {
            FreeLibrary(myhKernel32);
            // Both handles are cleared so that later LoadFun or Invoke calls throw DLLNotLoad
            // instead of using an address from the freed module.
            myhKernel32 = IntPtr.Zero;
            myhImport = IntPtr.Zero;
        }
        /// <summary>
        /// Invoke the function.
        /// 调用创建的动态连接库中的方法。       
        /// </summary>
        /// <param name="objArray_parameter">The parameter array 参数数组。</param>
        /// <param name="typeArray_parameter">Array of the types of the parameters 参数类型的数组。</param>
        /// <param name="modelpassArray_parameter">The copy model of each parameter 参数复制的方式。</param>
        /// <param name="type_return">Return value 函数返回的数据类型。</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public object Invoke(
            //The parameter array.
            object[] objArray_parameter,
            //The type 0f the parameters.
            Type[] typeArray_parameter,
            //The copy model.
            ModelPass[] modelpassArray_parameter,
            //The type of return value.
            Type type_return)
        {
            //If not load the functions in the dll file, then throw exception.
            if (myhKernel32 == IntPtr.Zero) throw new Exception(Consts.DLLNotLoad);
            //IF not load the fnctions then throw except.
            if (myhImport == IntPtr.Zero) throw new Exception(Consts.FunctionNotLoad);
            //If the parameter length is dismatching the copy model's , then throw exception
            if (objArray_parameter.Length != modelpassArray_parameter.Length)
                throw new Exception(Consts.UnknownParameterError);
            // A fresh dynamic assembly is defined on every call, so the fixed names in Consts
            // never clash with a method built by an earlier call.
            AssemblyName myAssemblyName = new AssemblyName();
            myAssemblyName.Name = Consts.TempAssembly ;
            AssemblyBuilder a = AppDomain.CurrentDomain.DefineDynamicAssembly(myAssemblyName, AssemblyBuilderAccess.Run);
            ModuleBuilder m = a.DefineDynamicModule(Consts.TempModule);
            // The static global method takes exactly typeArray_parameter as its parameters, so
            // argument i of objArray_parameter is IL argument i, counted from 0.
            ILGenerator il = m.DefineGlobalMethod(Consts.TempMethod,
                MethodAttributes.FamANDAssem | MethodAttributes.Family | MethodAttributes.Static,
               type_return, typeArray_parameter).GetILGenerator();
            int i = 0;
            for (i = 0; i < objArray_parameter.Length; i++)
            {
                // ByValue and ByRef emit the same Ldarg; passing by reference depends on
                // typeArray_parameter holding a by-ref type for that slot.
                switch (modelpassArray_parameter[i])
                {
                    case ModelPass.ByValue://传值参数
                        il.Emit(OpCodes.Ldarg, i);
                        break;
                    case ModelPass.ByRef://传引用参数
                        il.Emit(OpCodes.Ldarg, i);
                        break;
                    default:
                        // The position is reported counting from 1, so a bad mode at i = 2 is
                        // reported as parameter 3.
                        throw new Exception(Consts.unknownCopyModel + (i + 1).ToString() + Consts.paremeterError);
                }
            }
            //IL code to call the Unmanaged dll.
            if (IntPtr.Size == 4)
            {
                il.Emit(OpCodes.Ldc_I4, myhImport.ToInt32());
            }
            else if (IntPtr.Size == 8)
            {
                il.Emit(OpCodes.Ldc_I8, myhImport.ToInt64());
            }
            else
            {
                // Only 4- and 8-byte pointers have a matching constant opcode here.
                throw new PlatformNotSupportedException();
            }
            // The StdCall signature must match the native export exactly, or the stack is left
            // unbalanced at run time.
            il.EmitCalli(OpCodes.Calli, System.Runtime.InteropServices.CallingConvention.StdCall, type_return, typeArray_parameter);
            //IL code return the value.
            il.Emit(OpCodes.Ret);
            //Dynamicly create a method.
            m.CreateGlobalFunctions();
            //如果设定的返回值的类型为Null or Void,那么就返回一个Null.
            return m.GetMethod(Consts.TempMethod).Invoke(null, objArray_parameter);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FaultFunc()
        {
            //Initialize the handle.
            myhKernel32 = IntPtr.Zero;
            myhImport = IntPtr.Zero;
        }
    }

    public class Consts
    {
        public const string TempAssembly = "Temp_Assembly";
        public const string TempModule = "Temp_Module";
        public const string TempMethod = "TempMethod";
        /// <summary>
        /// DLL not load.
        /// DLL 没有引用。
        /// </summary>
        public const string DLLNotLoad = "DLL not load.";
        /// <summary>
        /// Load a dll file fail.
        /// 加载DLL失败。
        /// </summary>
        public const string LoadDLLFail = "Load dll file fail.";
        /// <summary>
        /// Function not load.
        /// 函数没有加载。
        /// </summary>
        public const string FunctionNotLoad = "function not load.";
        /// <summary>
        /// Load the function fail.
        /// 加载方法失败。
        /// </summary>
        public const string LoadFunctionFail = "Load function ";
        public const string GETRPOCADDRESSFail = " fail.";
        /// <summary>
        /// Unknow parameter type error.
        /// </summary>
        public const string UnknownParameterError = "Inconsistent arguments.";
        /// <summary>
        /// Unknow copy model type
        /// </summary>
        public const string unknownCopyModel = "Unknown copy model type of the whole";
        public const string paremeterError = "parameter (1 base).";

    }
    /// <summary>
    /// The model of the copy. 参数复制的方式。
    /// </summary>
    public enum ModelPass
    {
        /// <summary>
        /// No member is 0, so an unset ModelPass element falls into the default branch of Invoke
        /// and throws.
        /// </summary>
        ByValue = 1,
        ByRef = 2
    }
}
