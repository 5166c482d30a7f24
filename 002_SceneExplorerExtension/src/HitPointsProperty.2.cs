using System;
using SceneExplorer;

namespace SceneExplorerExtension
{
    public partial class HitPointsProperty : INodePropertyDescriptor<int>, IDisposable
    {
        private static string sPropertyName = "HitPoints";

        public static System.ComponentModel.PropertyDescriptor Create( )
        {
            return new HitPointsProperty();
        }

        public static string GetName( )
        {
            return sPropertyName;
        }

        /// <summary>
        /// Releases the native key only when one is held, then nulls the field so a repeated
        /// Dispose skips the release.
        /// </summary>
        private unsafe void FreeUserPropertyKey()
        {
            WStr* t;
            t = mUserPropertyKey;
            if (t != null)
            {
                Module1.cx(t);
                Module1.cv(t);
            }
            // Clearing the field makes a second call a no-op.
            mUserPropertyKey = null;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                FreeUserPropertyKey();
            }
        }

        /// <summary>
        /// Only managed disposal frees the key; without a finalizer call, an undisposed instance
        /// never releases it.
        /// </summary>
        public sealed override void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
