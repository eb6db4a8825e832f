/*
 * Checks the meshes that TFTLine and TFTRadarChart build: each test adds the component, sets it up
 * from Lua through the state from Scene.Bound, runs one frame so the dirty graphic rebuilds, and
 * reads the vertex positions back through Mesh.
 */
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.UI.Extensions;
using Xunit;

public class ChartTests
{
	static List<Vector2> Mesh(Graphic g)
	{
		List<Vector2> points = new List<Vector2>();
		UIVertex v = new UIVertex();
		for (int i = 0; i < g.mesh.currentVertCount; i++)
		{
			g.mesh.PopulateUIVertex(ref v, i);
			points.Add(v.position);
		}
		return points;
	}

	static void Near(Vector2 expected, Vector2 actual)
	{
		Assert.Equal(expected.x, actual.x, 3);
		Assert.Equal(expected.y, actual.y, 3);
	}

	[Fact]
	public void LineMovesItsNodesAndDrawsAQuadPerSegment()
	{
		LuaState L = Scene.Bound();
		TFTLine line = Scene.Add<TFTLine>("Line");
		line.nodeTf = new GameObject("Nodes").transform;
		for (int i = 0; i < 3; i++) new GameObject("Node").transform.SetParent(line.nodeTf);
		L.DoString("line = UnityEngine.GameObject.Find('Line'):GetComponent('TFTLine') line.lineWidth = 4 " +
			"local nodes = System.Collections.Generic.List_UnityEngine_Vector2.New() " +
			"nodes:Add({x = 0, y = 0}) nodes:Add({x = 10, y = 0}) nodes:Add({x = 10, y = 20}) line:SetNodes(nodes)");
		Scene.Frames(1);
		Assert.Equal(new Vector2(10f, 20f), ((RectTransform)line.nodeTf.GetChild(2)).anchoredPosition);
		// Two segments give one quad each: 8 vertices and 2×2 triangles, so 12 indices.
		Assert.Equal(12, line.mesh.currentIndexCount);
		List<Vector2> mesh = Mesh(line);
		Assert.Equal(8, mesh.Count);
		// With lineWidth 4 each quad edge sits 2 off its segment: the first segment runs along x,
		// giving (0,-2) and (10,2), and the second runs along y, so its start lies 2 to the side
		// at (12,0).
		Near(new Vector2(0f, -2f), mesh[0]);
		Near(new Vector2(10f, 2f), mesh[2]);
		Near(new Vector2(12f, 0f), mesh[4]);
		// GetNode counts from 0, so 1 is the middle marker and 3 is one past the end.
		Assert.Equal(line.nodeTf.GetChild(1), L.DoString("return line:GetNode(1)")[0]);
		Assert.Contains("outside the 3 nodes", Scene.Error(L, "line:GetNode(3)"));
		// nodePosArr is set while nodeTf is nil, and the test expects those positions to be
		// applied once nodeTf is set back.
		L.DoString("local markers = line.nodeTf line.nodeTf = nil line.nodePosArr = {{x = -50, y = 20}, {x = -50, y = -30}} line.nodeTf = markers");
		Assert.Equal(new Vector2(-50f, -30f), ((RectTransform)line.nodeTf.GetChild(1)).anchoredPosition);
	}

	static TFTRadarChart Chart(LuaState L, string settings)
	{
		TFTRadarChart chart = Scene.Add<TFTRadarChart>("Chart");
		chart.rectTransform.sizeDelta = new Vector2(200f, 100f);
		L.DoString("chart = UnityEngine.GameObject.Find('Chart'):GetComponent('TFTRadarChart') chart:NewSide(4) chart.values = {1, 0.5, 1, 0.5} " + settings);
		Scene.Frames(1);
		return chart;
	}

	[Fact]
	public void CornersFollowValuesAndAngleOffset()
	{
		LuaState L = Scene.Bound();
		List<Vector2> fan = Mesh(Chart(L, "chart.angleOffset = 90"));
		Assert.Equal(5, fan.Count);
		Near(Vector2.zero, fan[0]);
		// The expected corners fit a radius of 50, half the shorter side of the 200×100 rect: with
		// the 90-degree offset, value 1 gives (0,50) and value 0.5 at 180 degrees gives (-25,0).
		Near(new Vector2(0f, 50f), fan[1]);
		Near(new Vector2(-25f, 0f), fan[2]);
		Near(new Vector2(0f, -50f), fan[3]);
	}

	[Fact]
	public void FillBandOutlineAndSpokes()
	{
		LuaState L = Scene.Bound();
		TFTRadarChart chart = Chart(L, "chart.fillPercent = 0.5");
		List<Vector2> band = Mesh(chart);
		Assert.Equal(8, band.Count);
		Near(new Vector2(25f, 0f), band[0]);
		Near(new Vector2(50f, 0f), band[1]);
		Assert.Equal(24, chart.mesh.currentIndexCount);
		L.DoString("chart.isFill = false chart.lineWidth = 2");
		Scene.Frames(1);
		Assert.Equal(16, chart.mesh.currentVertCount);
		// The corner (50,0) moves 1, half of lineWidth 2, along (0.447,0.894), the normal of the
		// edge towards the next corner at (0,25).
		Near(new Vector2(50.447f, 0.894f), Mesh(chart)[0]);
		L.DoString("chart.useStateLine = true chart.lineLength = 0.5 chart.lineColor = {r = 1, g = 0, b = 0, a = 1}");
		Scene.Frames(1);
		List<Vector2> withSpokes = Mesh(chart);
		Assert.Equal(32, withSpokes.Count);
		Near(new Vector2(25f, 1f), withSpokes[18]);
		UIVertex spoke = new UIVertex();
		chart.mesh.PopulateUIVertex(ref spoke, 16);
		Assert.Equal(new Color32(255, 0, 0, 255), spoke.color);
		Assert.Contains("at least 3 sides", Scene.Error(L, "chart:NewSide(2)"));
	}
}
