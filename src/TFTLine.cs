using System;
using System.Collections.Generic;

namespace UnityEngine.UI.Extensions
{
	/// <summary>
	/// A polyline through its nodes: one quad lineWidth wide for each pair of neighbouring nodes.
	/// With nodeTf set, its children are the nodes' transforms and follow the positions.
	/// </summary>
	public class TFTLine : MaskableGraphic
	{
		float width = 2f;
		Vector2[] nodes = new Vector2[0];
		RectTransform nodeParent;

		public RectTransform nodeTf
		{
			get { return nodeParent; }
			set
			{
				nodeParent = value;
				PlaceNodes();
			}
		}

		public float lineWidth
		{
			get { return width; }
			set
			{
				width = value;
				SetVerticesDirty();
			}
		}

		public Vector2[] nodePosArr
		{
			get { return nodes; }
			set
			{
				nodes = value ?? new Vector2[0];
				PlaceNodes();
				SetVerticesDirty();
			}
		}

		void PlaceNodes()
		{
			if (nodeTf != null)
			{
				for (int i = 0; i < nodes.Length && i < nodeTf.childCount; i++)
				{
					((RectTransform)nodeTf.GetChild(i)).anchoredPosition = nodes[i];
				}
			}
		}

		public void SetNodes(List<Vector2> nodeList)
		{
			nodePosArr = nodeList.ToArray();
		}

		public RectTransform GetNode(int index)
		{
			if (index < 0 || index >= nodes.Length)
			{
				throw new ArgumentOutOfRangeException("index", "node " + index + " is outside the " + nodes.Length + " nodes");
			}
			return (RectTransform)nodeTf.GetChild(index);
		}

		protected override void OnPopulateMesh(VertexHelper vh)
		{
			vh.Clear();
			for (int i = 0; i + 1 < nodes.Length; i++)
			{
				AddSegment(vh, nodes[i], nodes[i + 1], width, color);
			}
		}

		// A quad of the given width centred on the segment from a to b.
		internal static void AddSegment(VertexHelper vh, Vector2 a, Vector2 b, float lineWidth, Color32 segmentColor)
		{
			Vector2 dir = (b - a).normalized;
			Vector2 side = new Vector2(-dir.y, dir.x) * (lineWidth / 2f);
			int start = vh.currentVertCount;
			vh.AddVert(a - side, segmentColor);
			vh.AddVert(a + side, segmentColor);
			vh.AddVert(b + side, segmentColor);
			vh.AddVert(b - side, segmentColor);
			vh.AddTriangle(start, start + 1, start + 2);
			vh.AddTriangle(start + 2, start + 3, start);
		}
	}
}
