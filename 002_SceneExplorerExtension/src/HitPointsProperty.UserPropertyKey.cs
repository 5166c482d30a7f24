/*
 * Frees the unmanaged key string behind the HitPoints user property by passing it to two cleanup
 * calls, then clearing the stored pointer.
 */
using System;
using MaxExplorerBindings;
using SceneExplorer;

namespace SceneExplorerExtension
{
    public partial class HitPointsProperty : INodePropertyDescriptor<int>, IDisposable
    {
        private static string sPropertyName = "HitPoints";

        private unsafe void FreeUserPropertyKey()
        {
            WStr* t;
            t = mUserPropertyKey;
            if (t != null)
            {
                Module1.cx(t);
                Module1.cv(t);
            }
            // Clearing the field means a repeated call finds null and skips both cleanup calls on
            // the same pointer.
            mUserPropertyKey = null;
        }
    }
}
