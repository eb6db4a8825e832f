-- GameMgr runs this file, then calls Main().
function Main()
	print("Lua started; hotfix is " .. tostring(GameMgr.Instance:IsHotfix()))
	print("Hindi in glyph order: " .. HindiCorrector.Instance:Correct("हिंदी"))

	local scroller = UnityEngine.GameObject.Find("Scroller")
	local ctrl = scroller:GetComponent("ScrollerCtrl")
	ctrl.luaDataSizeFn = function() return 20 end
	ctrl.luaCellRequestFn = function(cell, dataIndex) cell.luaTarget = {row = dataIndex} end
	ctrl.scroller:ReloadData()
	ctrl.scroller:JumpToDataIndex(10)
	print("rows shown after jumping to row 10: " .. ctrl.scroller.StartDataIndex .. " to " .. ctrl.scroller.EndDataIndex)

	local snap = UnityEngine.GameObject.Find("ScrollSnap"):GetComponent("SimpleScrollSnap")
	snap.onPanelChanged = function(panel) print("ScrollSnap rests on panel " .. panel) end
	snap:GoToNextPanel()

	local nodes = System.Collections.Generic.List_UnityEngine_Vector2.New()
	nodes:Add({x = 0, y = 0})
	nodes:Add({x = 50, y = 40})
	nodes:Add({x = 100, y = 10})
	UnityEngine.GameObject.Find("Line"):GetComponent("TFTLine"):SetNodes(nodes)
	local chart = UnityEngine.GameObject.Find("RadarChart"):GetComponent("TFTRadarChart")
	chart:NewSide(5)
	chart.values = {1, 0.8, 0.6, 0.9, 0.7}
	print("radar chart values: " .. chart.values.Length)

	local cell = UnityEngine.GameObject.Find("Cell"):GetComponent("ScrollerCellView")
	cell:TweenStart(EnhancedUI.EnhancedScroller.Tween.TweenType.easeOutQuad, 0, 100, 1,
		function(value) end,
		function()
			print("tween done")
			GameMgr.Instance:Quit()
		end)
end
