/*
 * Cell counts and sizes come from Lua functions when they are set, or from dataSize and cellSize
 * when they are not. Each cell view is filled by the Lua request callback. Awake subscribes this
 * object to the scroller's delegate slot and events, so scroller must be assigned before Awake
 * runs. OnScrolled passes positions to Lua and fires the border callback once on reaching each
 * end. During a drag it reports overscroll and records how far the list was pulled past the start;
 * OnEndDrag fires the pull-refresh callback when that pull exceeds pullThreshold.
 */
using System;
using LuaInterface;
using UnityEngine;
using UnityEngine.EventSystems;

namespace EnhancedUI.EnhancedScroller
{
	/// <summary>
	/// Feeds an EnhancedScroller from Lua: the data size, cell sizes and cell contents come from
	/// Lua callbacks, and scrolling, snapping and pull-to-refresh are reported back to Lua.
	/// </summary>
	public class ScrollerCtrl : MonoBehaviour, IEnhancedScrollerDelegate
	{
		public EnhancedScroller scroller;
		public EnhancedScrollerCellView cellPrefab;
		public int dataSize;
		public int cellSize = 100;
		public int pullThreshold = 100;

		public LuaFunction luaDataSizeFn;
		public LuaFunction luaCellSizeFn;
		public LuaFunction luaCellRequestFn;
		public LuaFunction luaCellCreateFn;
		public LuaFunction luaCellSelectFn;
		public LuaFunction luaScrollingFn;
		public LuaFunction luaScrollToBorderFn;
		public LuaFunction luaScrollOverBorderFn;
		public LuaFunction luaScrollPullRefreshFn;

		bool dragging;
		float pulled;
		bool atStart, atEnd;

		void Awake()
		{
			scroller.Delegate = this;
			scroller.cellViewInstantiated += OnCellViewInstantiated;
			scroller.scrollerScrolled += OnScrolled;
			scroller.scrollerSnapped += OnSnapped;
		}

		public int GetNumberOfCells(EnhancedScroller scroller)
		{
			// A Lua count is truncated, so a function returning 7.9 gives 7 cells.
			return luaDataSizeFn != null ? (int)Number(luaDataSizeFn.Call(), "luaDataSizeFn") : dataSize;
		}

		public float GetCellViewSize(EnhancedScroller scroller, int dataIndex)
		{
			return luaCellSizeFn != null ? (float)Number(luaCellSizeFn.Call(dataIndex), "luaCellSizeFn") : cellSize;
		}

		public EnhancedScrollerCellView GetCellView(EnhancedScroller scroller, int dataIndex, int cellIndex)
		{
			// The scroller hands back a new or recycled view of cellPrefab. Setting owner lets
			// that view's RefreshCellView route back to RequestCell here.
			EnhancedScrollerCellView cell = scroller.GetCellView(cellPrefab);
			ScrollerCellView luaCell = cell as ScrollerCellView;
			if (luaCell != null)
			{
				luaCell.owner = this;
			}
			cell.dataIndex = dataIndex;
			cell.cellIndex = cellIndex;
			RequestCell(cell);
			return cell;
		}

		internal void RequestCell(EnhancedScrollerCellView cell)
		{
			if (luaCellRequestFn != null)
			{
				luaCellRequestFn.Call(cell, cell.dataIndex, cell.cellIndex);
			}
		}

		static double Number(object[] results, string name)
		{
			// Lua numbers arrive as long or double. No return value, nil or a string throws, and
			// the name says which callback failed.
			if (results.Length == 0 || !(results[0] is long || results[0] is double))
			{
				throw new InvalidOperationException(name + " must return a number");
			}
			return Convert.ToDouble(results[0]);
		}

		void OnCellViewInstantiated(EnhancedScroller scroller, EnhancedScrollerCellView cellView)
		{
			if (luaCellCreateFn != null)
			{
				luaCellCreateFn.Call(cellView);
			}
		}

		void OnSnapped(EnhancedScroller scroller, int cellIndex, int dataIndex, EnhancedScrollerCellView cellView)
		{
			if (luaCellSelectFn != null)
			{
				luaCellSelectFn.Call(cellView, dataIndex);
			}
		}

		void OnScrolled(EnhancedScroller scroller, Vector2 velocity, float scrollPosition)
		{
			if (luaScrollingFn != null)
			{
				luaScrollingFn.Call(scrollPosition, scroller.NormalizedScrollPosition);
			}
			bool startReached = scrollPosition <= 0f;
			bool endReached = scrollPosition >= scroller.ScrollSize;
			// atStart holds the state from the previous scroll event, so the call fires only when
			// the start is newly reached, not on every event spent at 0. The argument true means
			// start and false means end.
			if (luaScrollToBorderFn != null && startReached && !atStart)
			{
				luaScrollToBorderFn.Call(true);
			}
			if (luaScrollToBorderFn != null && endReached && !atEnd)
			{
				luaScrollToBorderFn.Call(false);
			}
			atStart = startReached;
			atEnd = endReached;
			if (dragging)
			{
				// Overscroll distance: at position -30 it is 30, and with ScrollSize 500 at
				// position 520 it is 20.
				float over = scrollPosition < 0f ? -scrollPosition : Mathf.Max(0f, scrollPosition - scroller.ScrollSize);
				// Only a pull past the start raises pulled, since -scrollPosition is negative at
				// the end. It keeps the deepest pull of the current drag; OnBeginDrag resets it to
				// 0.
				pulled = Mathf.Max(pulled, -scrollPosition);
				if (over > 0f && luaScrollOverBorderFn != null)
				{
					luaScrollOverBorderFn.Call(over);
				}
			}
		}

		public void OnBeginDrag(PointerEventData eventData)
		{
			dragging = true;
			pulled = 0f;
		}

		public void OnEndDrag(PointerEventData eventData)
		{
			dragging = false;
			// The pull must be strictly greater than pullThreshold. With the default of 100, a
			// pull to -100 does not refresh but a pull to -101 does.
			if (pulled > pullThreshold && luaScrollPullRefreshFn != null)
			{
				luaScrollPullRefreshFn.Call();
			}
		}
	}
}
