// Stands in for the host's Scene Explorer assemblies: the column base class and the native string calls.
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Autodesk.Max;

namespace SceneExplorer
{
    public abstract class INodePropertyDescriptor<T> : PropertyDescriptor
    {
        protected INodePropertyDescriptor(string name) : base(name, null) { }

        public abstract void Dispose();

        public override Type ComponentType => typeof(IINode);
        public override Type PropertyType => typeof(T);
        public override bool IsReadOnly => false;
        public override bool CanResetValue(object component) => false;
        public override void ResetValue(object component) { }
        public override bool ShouldSerializeValue(object component) => false;
    }
}

namespace MaxExplorerBindings
{
    /// <summary>A native wide string: its characters in native memory.</summary>
    public struct WStr
    {
        public IntPtr Chars;

        public override string ToString() => Marshal.PtrToStringUni(Chars);
    }

    public static unsafe class Module1
    {
        public static WStr* NewWStr(string s)
        {
            WStr* t = (WStr*)Marshal.AllocHGlobal(sizeof(WStr));
            t->Chars = Marshal.StringToHGlobalUni(s);
            return t;
        }

        /// <summary>WStr's destructor: frees its characters.</summary>
        public static void cs(WStr* t) => Marshal.FreeHGlobal(t->Chars);

        public static void cx(WStr* t) => cs(t);

        /// <summary>operator delete.</summary>
        public static void cq(void* p) => Marshal.FreeHGlobal((IntPtr)p);

        public static void cv(void* p) => cq(p);
    }
}
