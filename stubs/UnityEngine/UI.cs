// Stand-in for the Unity engine (not the real engine): mesh effects and the vertex list they edit.
using System.Collections.Generic;

namespace UnityEngine.UI
{
	public abstract class BaseMeshEffect : MonoBehaviour
	{
		public abstract void ModifyMesh(VertexHelper vh);

		public virtual bool IsActive()
		{
			return true;
		}
	}

	public class VertexHelper
	{
		readonly List<UIVertex> vertices = new List<UIVertex>();

		public int currentVertCount
		{
			get { return vertices.Count; }
		}

		public void AddVert(UIVertex v)
		{
			vertices.Add(v);
		}

		public void GetUIVertexStream(List<UIVertex> stream)
		{
			stream.Clear();
			stream.AddRange(vertices);
		}

		public void PopulateUIVertex(ref UIVertex vertex, int i)
		{
			vertex = vertices[i];
		}

		public void SetUIVertex(UIVertex vertex, int i)
		{
			vertices[i] = vertex;
		}
	}
}
