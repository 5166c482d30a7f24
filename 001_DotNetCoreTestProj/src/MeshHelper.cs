/*
 * Looks up a scene node by handle, evaluates its object at the current time, and returns that
 * object's triangle mesh, converting it to a triangle object first when it can be converted.
 */
using System;
using Autodesk.Max;

namespace DotNetCore_TestProj
{
    public class MeshHelper
    {
        static public IMesh getMeshFromNode(UInt32 handleid)
        {
            IGlobal theGlobal = Autodesk.Max.GlobalInterface.Instance;
            IInterface ip = theGlobal.COREInterface;

            IObject obj = ip.GetINodeByHandle(handleid).ActualINode.ObjectRef.Eval(ip.Time).Obj;
            if (obj.CanConvertToType(theGlobal.TriObjectClassID) == 1)
            {
                obj = obj.ConvertToType(ip.Time, theGlobal.TriObjectClassID);
            }
            // Yields null when the evaluated object is still not a triangle object.
            return (obj as ITriObject)?.Mesh;
        }
    }
}
