/*
 * Rebuilds the chart mesh whenever a setter marks the vertices dirty. OnPopulateMesh turns values
 * into corner points along Direction, then emits a centre fan, a two-ring band or an outline of
 * TFTLine.AddSegment quads, and draws the spokes last when useStateLine is on.
 */
using System;

namespace UnityEngine.UI.Extensions
{
	/// <summary>
	/// A radar chart: corner i at angleOffset + i * 360 / n degrees, values[i] times half the
	/// smaller side of the rect from the centre; filled (a band when fillPercent is below 1) or
	/// outlined, with optional spokes.
	/// </summary>
	public class TFTRadarChart : MaskableGraphic
	{
		bool fill = true;
		float percent = 1f;
		float[] sideValues = { 1f, 1f, 1f };
		float offset;
		bool stateLine;
		Color stateLineColor = Color.white;
		float width = 2f;
		float length = 1f;

		public bool isFill { get { return fill; } set { fill = value; SetVerticesDirty(); } }
		public float fillPercent { get { return percent; } set { percent = value; SetVerticesDirty(); } }
		public float[] values { get { return sideValues; } set { sideValues = value; SetVerticesDirty(); } }
		public float angleOffset { get { return offset; } set { offset = value; SetVerticesDirty(); } }
		public bool useStateLine { get { return stateLine; } set { stateLine = value; SetVerticesDirty(); } }
		public Color lineColor { get { return stateLineColor; } set { stateLineColor = value; SetVerticesDirty(); } }
		public float lineWidth { get { return width; } set { width = value; SetVerticesDirty(); } }
		public float lineLength { get { return length; } set { length = value; SetVerticesDirty(); } }

		public void NewSide(int sides)
		{
			if (sides < 3)
			{
				throw new ArgumentOutOfRangeException("sides", "a radar chart needs at least 3 sides, not " + sides);
			}
			// The values setter swaps in the new array and dirties the mesh; the loop then writes
			// 1 into that same array through the field.
			values = new float[sides];
			for (int i = 0; i < sides; i++)
			{
				sideValues[i] = 1f;
			}
		}

		protected override void OnPopulateMesh(VertexHelper vh)
		{
			vh.Clear();
			int n = sideValues.Length;
			Rect r = rectTransform.rect;
			float radius = Mathf.Min(r.width, r.height) / 2f;
			Vector2 centre = r.center;
			Vector2[] corners = new Vector2[n];
			for (int i = 0; i < n; i++)
			{
				corners[i] = centre + Direction(i, n) * (sideValues[i] * radius);
			}
			if (fill && percent >= 1f)
			{
				vh.AddVert(centre, color);
				for (int i = 0; i < n; i++)
				{
					vh.AddVert(corners[i], color);
					// Corner i is vertex i + 1, after the centre at vertex 0, and the modulo
					// closes the fan: with n = 3 the triangles are (0,1,2), (0,2,3) and (0,3,1).
					vh.AddTriangle(0, i + 1, (i + 1) % n + 1);
				}
			}
			else if (fill)
			{
				for (int i = 0; i < n; i++)
				{
					// Inner vertex 2i sits (1 − percent) of the way out and outer vertex 2i + 1
					// sits on the corner, so fillPercent 0.25 fills only the outer quarter of each
					// spoke.
					vh.AddVert(centre + (corners[i] - centre) * (1f - percent), color);
					vh.AddVert(corners[i], color);
				}
				for (int i = 0; i < n; i++)
				{
					int next = (i + 1) % n;
					vh.AddTriangle(i * 2, i * 2 + 1, next * 2 + 1);
					vh.AddTriangle(next * 2 + 1, next * 2, i * 2);
				}
			}
			else
			{
				for (int i = 0; i < n; i++)
				{
					TFTLine.AddSegment(vh, corners[i], corners[(i + 1) % n], width, color);
				}
			}
			if (stateLine)
			{
				for (int i = 0; i < n; i++)
				{
					TFTLine.AddSegment(vh, centre, centre + Direction(i, n) * (length * radius), width, stateLineColor);
				}
			}
		}

		Vector2 Direction(int i, int n)
		{
			// Angle 0 points along +x and angles grow anticlockwise: with n = 4 and angleOffset
			// 90, the corners point up, left, down and right.
			float angle = (offset + i * 360f / n) * Mathf.Deg2Rad;
			return new Vector2(Mathf.Cos(angle), Mathf.Sin(angle));
		}
	}
}
