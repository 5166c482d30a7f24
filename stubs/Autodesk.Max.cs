// Stands in for the host's .NET API: a scene of nodes held in memory, with only what the extensions call.
using System.Collections.Generic;

namespace Autodesk.Max
{
    public static class GlobalInterface
    {
        public static IGlobal Instance = new IGlobal();
    }

    public class IGlobal
    {
        public IInterface COREInterface = new IInterface();
        public IClass_ID TriObjectClassID = new IClass_ID();
    }

    public class IClass_ID { }

    public class IInterface
    {
        public int Time;
        public List<IINode> Nodes = new List<IINode>();

        public IINode GetINodeByHandle(uint handle) => handle < Nodes.Count ? Nodes[(int)handle] : null;
    }

    public class IINode
    {
        public IObject ObjectRef;
        public Dictionary<string, int> UserProperties = new Dictionary<string, int>();
        public IINode ActualINode => this;
    }

    public class IObjectState
    {
        public IObject Obj;
    }

    /// <summary>Holds the mesh that it becomes as a triangle object; none for one that can't, such as a light.</summary>
    public class IObject
    {
        public IMesh Mesh;

        public IObjectState Eval(int t) => new IObjectState { Obj = this };

        public int CanConvertToType(IClass_ID id) => Mesh != null ? 1 : 0;

        public virtual IObject ConvertToType(int t, IClass_ID id) => new ITriObject { Mesh = Mesh };
    }

    public class ITriObject : IObject
    {
        public override IObject ConvertToType(int t, IClass_ID id) => this;
    }

    public class IMesh
    {
        public int NumVerts;
        public int NumFaces;
    }
}
