// Does the host's part: fills the stand-in scene with a node and calls both extensions on it.
using System;
using System.ComponentModel;
using Autodesk.Max;
using DotNetCore_TestProj;
using SceneExplorerExtension;

IINode node = new IINode { ObjectRef = new IObject { Mesh = new IMesh { NumVerts = 8, NumFaces = 12 } } };
GlobalInterface.Instance.COREInterface.Nodes.Add(node);
IMesh mesh = MeshHelper.getMeshFromNode(0);
Console.WriteLine($"Node 0 mesh: {mesh.NumVerts} vertices, {mesh.NumFaces} faces");

PropertyDescriptor column = HitPointsProperty.Create();
column.SetValue(node, 100);
Console.WriteLine($"{HitPointsProperty.GetName()}: {column.GetValue(node)}");
((IDisposable)column).Dispose();
