/*
 * Drives SimpleScrollSnap from Lua against a three-panel snap. The tests cover panel selection,
 * wrap-around at the ends, adding and removing panels, drags and velocity, and occlusion culling.
 * Snap wires Lua loggers into the four panel delegates so each test can read the order of events,
 * and Scene.Frames advances the engine loop that moves the content.
 */
using DanielSnap;
using LuaInterface;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ScrollSnapTests
{
	// A 400 x 250 snap with three panels (500 apart) and a pagination of three toggles.
	static SimpleScrollSnap Snap(LuaState L)
	{
		// The snap is built inactive and activated only after the panels and pagination are
		// attached. One frame then runs so it has set itself up before Lua reads it.
		GameObject go = new GameObject("Snap");
		go.SetActive(false);
		go.transform.sizeDelta = new Vector2(400f, 250f);
		GameObject content = new GameObject("Content");
		content.transform.SetParent(go.transform);
		GameObject pagination = new GameObject("Pagination");
		for (int i = 0; i < 3; i++)
		{
			new GameObject("Panel " + i).transform.SetParent(content.transform);
			new GameObject("Toggle " + i).AddComponent<Toggle>().transform.SetParent(pagination.transform);
		}
		SimpleScrollSnap snap = go.AddComponent<SimpleScrollSnap>();
		snap.pagination = pagination;
		go.SetActive(true);
		Scene.Frames(1);
		// Each logger appends its name plus the panel index to the global events list, or just the
		// name when it is called without an index.
		L.DoString("snap = UnityEngine.GameObject.Find('Snap'):GetComponent('SimpleScrollSnap') " +
			"events = {} local function log(name) return function(i) events[#events + 1] = name .. (i or '') end end " +
			"snap.onPanelSelected = log('selected') snap.onPanelChanged = log('changed') snap.onPanelCenter = log('center') snap.onPanelChanging = log('changing')");
		return snap;
	}

	static object[] Lua(LuaState L, string chunk)
	{
		return L.DoString(chunk);
	}

	[Fact]
	public void GoToPanelArrivesOverFramesWithItsEvents()
	{
		LuaState L = Scene.Bound();
		SimpleScrollSnap snap = Snap(L);
		Lua(L, "snap:GoToPanel(2)");
		// GoToPanel fires selected at once, but CurrentPanel stays 0 until the content has moved.
		Assert.Equal(new object[] { 0L, 2L, "selected2" }, Lua(L, "return snap.CurrentPanel, snap.TargetPanel, table.concat(events, ',')"));
		Scene.Frames(100);
		Assert.Equal(2L, Lua(L, "return snap.CurrentPanel")[0]);
		// Panel 2 rests at 2 × -500 = -1000.
		Assert.Equal(-1000f, snap.Content.anchoredPosition.x);
		// changing comes right after selected, and the run ends with center2 followed by changed2.
		Assert.Equal(new object[] { "changing", "center2,changed2" }, Lua(L, "return events[2], events[#events - 1] .. ',' .. events[#events]"));
		Assert.Equal(new[] { false, false, true }, System.Array.ConvertAll(snap.Toggles, t => t.isOn));
		Assert.Contains("outside 0..2", Scene.Error(L, "snap:GoToPanel(99)"));
	}

	[Fact]
	public void NextAndPreviousAtTheEnds()
	{
		LuaState L = Scene.Bound();
		Snap(L);
		Lua(L, "snap:GoToPreviousPanel()");
		// Without infinite scrolling, going to the previous panel from panel 0 stays at 0.
		Assert.Equal(0L, Lua(L, "return snap.TargetPanel")[0]);
		Lua(L, "snap.infinitelyScroll = true snap:GoToPreviousPanel()");
		Assert.Equal(2L, Lua(L, "return snap.TargetPanel")[0]);
		Scene.Frames(100);
		Lua(L, "snap:GoToNextPanel()");
		// With infinite scrolling still on, going to the next panel from panel 2 wraps to 0.
		Assert.Equal(0L, Lua(L, "return snap.TargetPanel")[0]);
		Lua(L, "snap.infinitelyScroll = false snap:GoToNextPanel()");
		// No frames ran, so CurrentPanel is still 2. Without infinite scrolling, next clamps
		// there, which shows the step is taken from CurrentPanel and not from the pending target
		// 0.
		Assert.Equal(2L, Lua(L, "return snap.TargetPanel")[0]);
	}

	[Fact]
	public void AddRemoveAndClear()
	{
		LuaState L = Scene.Bound();
		SimpleScrollSnap snap = Snap(L);
		// Inserting at index 0 shifts both indices up by one: current goes from 0 to 1 and target
		// from 1 to 2.
		object[] r = Lua(L, "snap:GoToPanel(1) local added = snap:Add(UnityEngine.GameObject.New('Extra'), 0) " +
			"return tostring(added), snap.NumberOfPanels, snap.CurrentPanel, snap.TargetPanel, snap.Panels[0] == added");
		// Add stores a clone named Extra(Clone), not the object that was passed in.
		Assert.Equal(new object[] { "Extra(Clone) (UnityEngine.GameObject)", 4L, 1L, 2L, true }, r);
		// The three toggles still mark CurrentPanel 1.
		Assert.Equal(new[] { false, true, false }, System.Array.ConvertAll(snap.Toggles, t => t.isOn));
		Assert.Equal(new object[] { 2L, 0L }, Lua(L, "snap:Remove(0) snap:RemoveFromFront() return snap.NumberOfPanels, snap.CurrentPanel"));
		Assert.Equal(0L, Lua(L, "snap:Clear() return snap.NumberOfPanels")[0]);
		// Once the snap is cleared, any index is out of range.
		Assert.Contains("outside", Scene.Error(L, "snap:Remove(0)"));
	}

	[Fact]
	public void FastDragSwipesAndSlowDragSettlesOnTheNearest()
	{
		LuaState L = Scene.Bound();
		SimpleScrollSnap snap = Snap(L);
		const string Drag = "local e = UnityEngine.EventSystems.PointerEventData.New(nil) e.position = {x = 300, y = 0} snap:OnBeginDrag(e) e.position = {x = 200, y = 0} snap:OnDrag(e) ";
		// A 100-pixel drag that ends at once is fast enough to swipe on to panel 1.
		Lua(L, Drag + "snap:OnEndDrag(e)");
		Assert.Equal(1L, Lua(L, "return snap.TargetPanel")[0]);
		Scene.Frames(100);
		Lua(L, "snap.minimumSwipeSpeed = 1000 " + Drag);
		// The content follows the pointer: panel 1's -500 minus the 100-pixel drag gives -600.
		Assert.Equal(-600f, snap.Content.anchoredPosition.x);
		Scene.Frames(30);
		Lua(L, "local e = UnityEngine.EventSystems.PointerEventData.New(nil) e.position = {x = 200, y = 0} snap:OnEndDrag(e)");
		// After 30 idle frames the release is too slow to swipe. It settles on the nearest panel,
		// since -600 is closer to panel 1 (-500) than to panel 2 (-1000).
		Assert.Equal(1L, Lua(L, "return snap.TargetPanel")[0]);
	}

	[Fact]
	public void FreeVelocityComesToRestOnAPanel()
	{
		LuaState L = Scene.Bound();
		SimpleScrollSnap snap = Snap(L);
		Lua(L, "snap:AddVelocity({x = -1500, y = 0})");
		// Outside Free mode, a velocity push picks the next panel straight away.
		Assert.Equal(1L, Lua(L, "return snap.TargetPanel")[0]);
		Assert.Equal("Free", Lua(L, "snap.movementType = DanielSnap.SimpleScrollSnap.MovementType.Free return tostring(snap.movementType)")[0]);
		Lua(L, "snap:AddVelocity({x = -3000, y = 0})");
		Scene.Frames(300);
		Assert.Equal(2L, Lua(L, "return snap.CurrentPanel")[0]);
		Assert.Equal(-1000f, snap.Content.anchoredPosition.x);
		// A push along y alone leaves the snap on panel 0.
		Lua(L, "snap:GoToPanel(0) snap:AddVelocity({x = 0, y = 400})");
		Scene.Frames(120);
		Assert.Equal(0L, Lua(L, "return snap.CurrentPanel")[0]);
	}

	[Fact]
	public void CullingShowsThePanelsInViewWhileMovingAndDragging()
	{
		LuaState L = Scene.Bound();
		SimpleScrollSnap snap = Snap(L);
		Lua(L, "snap.useOcclusionCulling = true snap:GoToPanel(1)");
		for (int i = 0; i < 60; i++)
		{
			Scene.Frames(1);
			// While the snap moves, at least one panel is active on every frame.
			Assert.Contains(snap.Panels, p => p.activeSelf);
		}
		Lua(L, "local e = UnityEngine.EventSystems.PointerEventData.New(nil) e.position = {x = 400, y = 0} snap:OnBeginDrag(e) e.position = {x = 0, y = 0} snap:OnDrag(e)");
		// Dragging 400 pixels to the left leaves only the third panel active.
		Assert.Equal(new[] { false, false, true }, System.Array.ConvertAll(snap.Panels, p => p.activeSelf));
	}
}
