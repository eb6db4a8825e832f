// Stand-in for Unity's UI graphics: a Graphic builds its mesh in OnPopulateMesh when its vertices
// are dirty; the stand-in keeps the last mesh in place of a renderer.
using System.Collections.Generic;

namespace UnityEngine
{
	public struct UIVertex
	{
		public Vector3 position;
		public Color32 color;
	}
}

namespace UnityEngine.UI
{
	public class VertexHelper
	{
		readonly List<UIVertex> vertices = new List<UIVertex>();
		readonly List<int> indices = new List<int>();

		public int currentVertCount { get { return vertices.Count; } }

		public int currentIndexCount { get { return indices.Count; } }

		public void Clear()
		{
			vertices.Clear();
			indices.Clear();
		}

		public void AddVert(Vector3 position, Color32 color)
		{
			vertices.Add(new UIVertex { position = position, color = color });
		}

		public void AddTriangle(int a, int b, int c)
		{
			indices.Add(a);
			indices.Add(b);
			indices.Add(c);
		}

		public void PopulateUIVertex(ref UIVertex vertex, int i)
		{
			vertex = vertices[i];
		}
	}

	public class Graphic : MonoBehaviour
	{
		internal bool verticesDirty = true;
		Color graphicColor = Color.white;

		// The mesh built at the last rebuild, standing in for what the renderer would draw.
		public VertexHelper mesh { get; private set; }

		public virtual Color color
		{
			get { return graphicColor; }
			set { graphicColor = value; SetVerticesDirty(); }
		}

		public RectTransform rectTransform { get { return transform; } }

		public virtual void SetVerticesDirty()
		{
			verticesDirty = true;
		}

		protected virtual void OnPopulateMesh(VertexHelper vh)
		{
			vh.Clear();
		}

		internal void Rebuild()
		{
			verticesDirty = false;
			VertexHelper vh = new VertexHelper();
			OnPopulateMesh(vh);
			mesh = vh;
		}
	}

	public class MaskableGraphic : Graphic
	{
	}
}
