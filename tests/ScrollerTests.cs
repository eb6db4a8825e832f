/*
 * Tests EnhancedScroller fed by ScrollerCtrl through Lua callbacks: which rows become visible, how
 * cell views are recycled, jumps and tweens, position queries, looping, snapping, velocity and
 * pull-to-refresh at the borders. Fed installs Lua functions that report the row count, give every
 * row a size of 100, count created cells and record each requested data index. Each test drives
 * the scroller and then reads those globals.
 */
using EnhancedUI.EnhancedScroller;
using LuaInterface;
using UnityEngine;
using Xunit;

public class ScrollerTests
{
	// Ten rows of 100 in a 300 high view, fed from Lua; requests and creations are counted.
	static EnhancedScroller Fed(LuaState L, int rows = 10)
	{
		GameObject prefab = new GameObject("Prefab");
		// The prefab stays inactive; Scene.Scroller hands it to a ScrollerCtrl as the cell prefab.
		prefab.SetActive(false);
		prefab.AddComponent<ScrollerCellView>().cellIdentifier = "Row";
		EnhancedScroller scroller = Scene.Scroller("Scroller", prefab.GetComponent<ScrollerCellView>());
		// shownCells is keyed by data + 1 because Lua tables start at 1. n formats with %g, so
		// 700.0 prints as 700.
		L.DoString("ctrl = UnityEngine.GameObject.Find('Scroller'):GetComponent('ScrollerCtrl') s = ctrl.scroller " +
			"requested, created, events = {}, 0, {} " +
			"ctrl.luaDataSizeFn = function() return " + rows + " end " +
			"ctrl.luaCellSizeFn = function(i) return 100 end " +
			"ctrl.luaCellCreateFn = function(cell) created = created + 1 end " +
			"shownCells = {} ctrl.luaCellRequestFn = function(cell, data, index) requested[#requested + 1] = data shownCells[data + 1] = cell end " +
			"function shown() return s.StartCellViewIndex .. '-' .. s.EndCellViewIndex end " +
			"function n(x) return string.format('%g', x) end");
		return scroller;
	}

	static object Lua(LuaState L, string chunk)
	{
		// Only the first result is returned.
		return L.DoString(chunk)[0];
	}

	[Fact]
	public void ReloadShowsTheVisibleRowsAndScrollingRecyclesThem()
	{
		LuaState L = Scene.Bound();
		Fed(L);
		// Rows 0 to 2 fill the 300-high view. ScrollSize is 10 × 100 − 300 = 700, and three cells
		// are created.
		Assert.Equal("0-2 700 0,1,2 3", Lua(L, "s:ReloadData() return shown() .. ' ' .. n(s.ScrollSize) .. ' ' .. table.concat(requested, ',') .. ' ' .. created"));
		// At 350 the view spans 350 to 650, which covers rows 3 to 6. Three old cells are reused
		// and one more is created.
		Assert.Equal("3-6 3,4,5,6 4 3", Lua(L, "reused, seen = 0, {} s.cellViewReused = function() reused = reused + 1 end requested = {} " +
			"s.cellViewVisibilityChanged = function(cell) seen[#seen + 1] = cell.dataIndex .. tostring(cell.active) end " +
			"s.ScrollPosition = 350 return shown() .. ' ' .. table.concat(requested, ',') .. ' ' .. created .. ' ' .. reused"));
		// The recycled cells report going inactive before the new rows report going active.
		Assert.Equal("0false,1false,2false,3true,4true,5true,6true", Lua(L, "return table.concat(seen, ',')"));
		// Refreshing requests the active rows again without changing which rows are shown.
		Assert.Equal("3,4,5,6", Lua(L, "requested = {} s:RefreshActiveCellViews() return table.concat(requested, ',')"));
		// A position past ScrollSize is clamped to 700.
		Assert.Equal(700.0, Lua(L, "s.ScrollPosition = 5000 return s.ScrollPosition"));
	}

	[Fact]
	public void JumpsImmediateTweenedAndStopped()
	{
		LuaState L = Scene.Bound();
		Fed(L);
		Assert.Equal(400.0, Lua(L, "s:ReloadData() s:JumpToDataIndex(4) return s.ScrollPosition"));
		// With both offsets at 0.5, row 4's middle (450) lands at the view's middle (150), giving
		// 450 − 150 = 300.
		Assert.Equal(300.0, Lua(L, "s:JumpToDataIndex(4, 0.5, 0.5, false) return s.ScrollPosition"));
		Lua(L, "done = 0 s:JumpToDataIndex(0, 0, 0, true, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.linear, 10 / 60, function() done = done + 1 end) return 0");
		Scene.Frames(5);
		// Halfway through the ten-frame linear tween from 300 to 0, the position is 150 and the
		// callback has not run yet.
		Assert.Equal("150 true 0", Lua(L, "return n(s.ScrollPosition) .. ' ' .. tostring(s.IsTweening) .. ' ' .. done"));
		Scene.Frames(10);
		Assert.Equal("0 false 1", Lua(L, "return n(s.ScrollPosition) .. ' ' .. tostring(s.IsTweening) .. ' ' .. done"));
		Lua(L, "s:JumpToDataIndex(7, 0, 0, true, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.linear, 1, function() done = done + 1 end) return 0");
		Scene.Frames(2);
		// Stopping with jump moves straight to the end, 700, and still runs the completion
		// callback.
		Assert.Equal("700 false 2", Lua(L, "s:StopTween(EnhancedUI.EnhancedScroller.EnhancedScroller.TweenStop.jump) return n(s.ScrollPosition) .. ' ' .. tostring(s.IsTweening) .. ' ' .. done"));
	}

	[Fact]
	public void PositionQueries()
	{
		LuaState L = Scene.Bound();
		Fed(L);
		// Position 250 falls in row 2 (200 to 300). Row 8 is off screen, so there is no cell view
		// for it.
		Assert.Equal("200 300 2 nil true", Lua(L, "s:ReloadData() local P = EnhancedUI.EnhancedScroller.EnhancedScroller.CellViewPositionEnum " +
			"return n(s:GetScrollPositionForCellViewIndex(2, P.Before)) .. ' ' .. n(s:GetScrollPositionForDataIndex(2, P.After)) .. ' ' .. " +
			"s:GetCellViewIndexAtPosition(250) .. ' ' .. tostring(s:GetCellViewAtDataIndex(8)) .. ' ' .. tostring(s:GetCellViewAtDataIndex(1) == shownCells[2])"));
	}

	[Fact]
	public void LoopJumpsByOneDataLengthUnlessIgnored()
	{
		LuaState L = Scene.Bound();
		Fed(L, 5);
		// Turning looping on moves the view in by one data length (5 × 100), to 500.
		Assert.Equal("true 500 5", Lua(L, "s:ReloadData() s.Loop = true return tostring(s.Loop) .. ' ' .. n(s.ScrollPosition) .. ' ' .. s.StartDataIndex + s.StartCellViewIndex"));
		// 450 falls before the jump point, so it is moved forward by one data length to 950.
		Assert.Equal(950.0, Lua(L, "s.ScrollPosition = 450 return s.ScrollPosition"));
		Assert.Equal(1050.0, Lua(L, "s:IgnoreLoopJump(true) s.ScrollPosition = 1050 return s.ScrollPosition"));
		// With loop jumps enabled again, 1050 is moved back by 500 to 550.
		Assert.Equal(550.0, Lua(L, "s:IgnoreLoopJump(false) s.ScrollPosition = 1050 return s.ScrollPosition"));
	}

	[Fact]
	public void SnapSelectsTheCellUnderTheWatchPoint()
	{
		LuaState L = Scene.Bound();
		Fed(L);
		// The watch point is 120 + 150 = 270, which is inside row 2. Row 2's centre (250) goes to
		// the view centre, giving 250 − 150 = 100, and the select callback gets the cell shown for
		// data 2.
		Assert.Equal("100 true2", Lua(L, "s:ReloadData() s.snapping = true s.snapWatchOffset = 0.5 s.snapJumpToOffset = 0.5 s.snapCellCenterOffset = 0.5 " +
			"ctrl.luaCellSelectFn = function(cell, data) selected = tostring(cell == s:GetCellViewAtDataIndex(data)) .. data end " +
			"s.ScrollPosition = 120 s:Snap() return n(s.ScrollPosition) .. ' ' .. selected"));
	}

	[Fact]
	public void VelocityComesToRestInsideTheList()
	{
		LuaState L = Scene.Bound();
		Fed(L);
		Lua(L, "s:ReloadData() s.LinearVelocity = 600 return 0");
		Scene.Frames(2);
		// After two frames the velocity has moved the list forward.
		Assert.Equal(true, Lua(L, "return s.IsScrolling and s.ScrollPosition > 0"));
		Scene.Frames(300);
		Assert.Equal("false 0", Lua(L, "return tostring(s.IsScrolling) .. ' ' .. n(s.LinearVelocity)"));
		Assert.InRange((double)Lua(L, "return s.ScrollPosition"), 250.0, 350.0);
	}

	[Fact]
	public void PullPastTheStartRefreshesOnlyOverTheThreshold()
	{
		LuaState L = Scene.Bound();
		Fed(L);
		// Starts a drag on both the scroller and the controller, sets the position to whatever
		// replaces {0}, then ends the drag.
		const string Pull = "local e = UnityEngine.EventSystems.PointerEventData.New(nil) s:OnBeginDrag(e) ctrl:OnBeginDrag(e) s.ScrollPosition = {0} s:OnEndDrag(e) ctrl:OnEndDrag(e) ";
		Lua(L, "ctrl.pullThreshold = 80 over, refreshed, borders = {}, 0, '' " +
			"ctrl.luaScrollOverBorderFn = function(d) over[#over + 1] = d end ctrl.luaScrollPullRefreshFn = function() refreshed = refreshed + 1 end " +
			"ctrl.luaScrollToBorderFn = function(start) borders = borders .. tostring(start) end s:ReloadData() return 0");
		// A pull of 50 is reported but stays under the threshold of 80, so nothing refreshes and
		// the list returns to 0.
		Assert.Equal("50 0 0", Lua(L, Pull.Replace("{0}", "-50") + "return n(over[1]) .. ' ' .. refreshed .. ' ' .. n(s.ScrollPosition)"));
		// A pull of 100 exceeds 80, refreshes once, and reports reaching the start border.
		Assert.Equal("100 1 true", Lua(L, Pull.Replace("{0}", "-100") + "return n(over[2]) .. ' ' .. refreshed .. ' ' .. borders"));
		// Setting 700 twice reports the end border only once.
		Assert.Equal("truefalse", Lua(L, "s.ScrollPosition = 700 s.ScrollPosition = 700 return borders"));
	}

	[Fact]
	public void ANonNumberDataSizeIsALuaError()
	{
		LuaState L = Scene.Bound();
		Fed(L);
		Assert.Contains("luaDataSizeFn must return a number", Scene.Error(L, "ctrl.luaDataSizeFn = function() return 'ten' end s:ReloadData()"));
	}
}
