/*
 * Exposes an integer stored under the "HitPoints" key of a scene node's user properties as a
 * property descriptor. The constructor creates a native string key from the property name,
 * GetValue and SetValue turn it into a managed string on each call, and Dispose releases the key.
 */
using Autodesk.Max;
using MaxExplorerBindings;
using SceneExplorer;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace SceneExplorerExtension
{
    public partial class HitPointsProperty : INodePropertyDescriptor<int>, IDisposable
    {
        private unsafe WStr* mUserPropertyKey;

        /// <summary>
        /// Runs before any instance is built, so the name is set when the constructor passes it to
        /// the base.
        /// </summary>
        static HitPointsProperty()
        {
            sPropertyName = "HitPoints";
        }

        public unsafe HitPointsProperty() : base(sPropertyName)
        {
            this.mUserPropertyKey = Module1.NewWStr(sPropertyName);
        }

        public override unsafe object GetValue(object component)
        {
            ((IINode)component).UserProperties.TryGetValue(this.mUserPropertyKey->ToString(), out int value);
            return value;
        }

        public override unsafe void SetValue(object component, object value)
        {
            ((IINode)component).UserProperties[this.mUserPropertyKey->ToString()] = (int)value;
        }

        public static PropertyDescriptor Create()
        {
            return new HitPointsProperty();
        }

        public static string GetName()
        {
            return sPropertyName;
        }
        private unsafe void ReleaseUserPropertyKey()
        {
            WStr* t = this.mUserPropertyKey;
            if (t != null)
            {
                Module1.cs(t);
                Module1.cq(t);
            }
            // Clearing the field makes a second call skip the release.
            this.mUserPropertyKey = null;
            // Keeps this object reachable until the release has finished.
            GC.KeepAlive(this);
        }
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.ReleaseUserPropertyKey();
            }
        }
        public sealed override void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
