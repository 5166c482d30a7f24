/*
 * Checks both extensions against the in-memory scene: the mesh helper must return the mesh of the
 * node at a given index, or null when that node's object has no mesh. The HitPoints column must
 * read and write the node's user property.
 */
using System;
using System.ComponentModel;
using Autodesk.Max;
using DotNetCore_TestProj;
using SceneExplorerExtension;
using Xunit;

public class ExtensionTests
{
    [Fact]
    public void MeshHelperGivesTheMeshOfTheNodeAskedFor()
    {
        IMesh[] meshes = { new IMesh(), new IMesh() };
        foreach (IMesh mesh in meshes)
            GlobalInterface.Instance.COREInterface.Nodes.Add(new IINode { ObjectRef = new IObject { Mesh = mesh } });
        Assert.Same(meshes[1], MeshHelper.getMeshFromNode(1));
        GlobalInterface.Instance.COREInterface.Nodes.Add(new IINode { ObjectRef = new IObject() });
        // A mesh-less object reports it can't convert, so null is expected.
        Assert.Null(MeshHelper.getMeshFromNode(2));
    }

    [Fact]
    public void HitPointsColumnReadsAndWritesTheNodeUserProperty()
    {
        PropertyDescriptor column = HitPointsProperty.Create();
        IINode node = new IINode();
        Assert.Equal("HitPoints", column.Name);
        // A property never set reads as zero.
        Assert.Equal(0, column.GetValue(node));
        column.SetValue(node, 42);
        Assert.Equal(42, column.GetValue(node));
        Assert.Equal(42, node.UserProperties["HitPoints"]);
        ((IDisposable)column).Dispose();
        ((IDisposable)column).Dispose();
    }
}
