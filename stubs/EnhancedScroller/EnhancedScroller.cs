// Stand-in for the EnhancedScroller UI asset: a recycling list laid out in numbers on the engine
// stand-in (positions, sizes and indices; nothing is drawn). Written from the game's callers.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace EnhancedUI.EnhancedScroller
{
	public delegate void CellViewVisibilityChangedDelegate(EnhancedScrollerCellView cellView);
	public delegate void CellViewWillRecycleDelegate(EnhancedScrollerCellView cellView);
	public delegate void ScrollerScrolledDelegate(EnhancedScroller scroller, Vector2 velocity, float scrollPosition);
	public delegate void ScrollerSnappedDelegate(EnhancedScroller scroller, int cellIndex, int dataIndex, EnhancedScrollerCellView cellView);
	public delegate void ScrollerScrollingChangedDelegate(EnhancedScroller scroller, bool scrolling);
	public delegate void ScrollerTweeningChangedDelegate(EnhancedScroller scroller, bool tweening);
	public delegate void CellViewInstantiated(EnhancedScroller scroller, EnhancedScrollerCellView cellView);
	public delegate void CellViewReused(EnhancedScroller scroller, EnhancedScrollerCellView cellView);

	public interface IEnhancedScrollerDelegate
	{
		int GetNumberOfCells(EnhancedScroller scroller);
		float GetCellViewSize(EnhancedScroller scroller, int dataIndex);
		EnhancedScrollerCellView GetCellView(EnhancedScroller scroller, int dataIndex, int cellIndex);
	}

	public class EnhancedScrollerCellView : MonoBehaviour
	{
		public string cellIdentifier;
		public int dataIndex;
		public int cellIndex;
		public bool active;

		public virtual void RefreshCellView()
		{
		}
	}

	public class EnhancedScroller : MonoBehaviour
	{
		public enum ScrollDirectionEnum { Vertical, Horizontal }
		public enum CellViewPositionEnum { Before, After }
		public enum ScrollbarVisibilityEnum { OnlyIfNeeded, Always, Never }
		public enum TweenType { immediate, linear, spring, easeInQuad, easeOutQuad, easeInOutQuad, easeInCubic, easeOutCubic, easeInOutCubic, easeInQuart, easeOutQuart, easeInOutQuart, easeInQuint, easeOutQuint, easeInOutQuint, easeInSine, easeOutSine, easeInOutSine, easeInExpo, easeOutExpo, easeInOutExpo, easeInCirc, easeOutCirc, easeInOutCirc, easeInBounce, easeOutBounce, easeInOutBounce, easeInBack, easeOutBack, easeInOutBack, easeInElastic, easeOutElastic, easeInOutElastic }
		public enum TweenStop { none, immediate, jump }
		public enum LoopJumpDirectionEnum { Closest, Up, Down }

		const float RestSpeed = 1f;
		const float DecelerationRate = 0.135f;

		public ScrollDirectionEnum scrollDirection;
		public float spacing;
		public RectOffset padding = new RectOffset();
		public bool loopWhileDragging = true;
		public float maxVelocity;
		public bool snapping;
		public float snapVelocityThreshold;
		public float snapWatchOffset;
		public float snapJumpToOffset;
		public float snapCellCenterOffset;
		public bool snapUseCellSpacing;
		public TweenType snapTweenType;
		public float snapTweenTime;
		public bool snapWhileDragging;
		public CellViewVisibilityChangedDelegate cellViewVisibilityChanged;
		public CellViewWillRecycleDelegate cellViewWillRecycle;
		public ScrollerScrolledDelegate scrollerScrolled;
		public ScrollerSnappedDelegate scrollerSnapped;
		public ScrollerScrollingChangedDelegate scrollerScrollingChanged;
		public ScrollerTweeningChangedDelegate scrollerTweeningChanged;
		public CellViewInstantiated cellViewInstantiated;
		public CellViewReused cellViewReused;
		public float _scrollPosition;
		public float lookAheadBefore;
		public float lookAheadAfter;

		readonly List<float> sizes = new List<float>();
		readonly List<float> starts = new List<float>();
		readonly List<EnhancedScrollerCellView> activeViews = new List<EnhancedScrollerCellView>();
		readonly List<EnhancedScrollerCellView> recycledViews = new List<EnhancedScrollerCellView>();
		bool loop;
		bool ignoreLoopJump;
		bool dragging;
		bool scrolling;
		float contentSize;
		float tweenFrom, tweenTo, tweenTime, tweenElapsed;
		Action tweenComplete;

		public IEnhancedScrollerDelegate Delegate { get; set; }
		/// <summary>
		/// This is only stored here; the asset's setter also shows or hides its scrollbar from the
		/// visibility mode and the content size.
		/// </summary>
		public ScrollbarVisibilityEnum ScrollbarVisibility { get; set; }
		public float LinearVelocity { get; set; }
		public bool IsTweening { get; private set; }
		public int StartCellViewIndex { get; private set; }
		public int EndCellViewIndex { get; private set; } = -1;
		public int NumberOfCells { get; private set; }
		public ScrollRect ScrollRect { get; private set; }
		public LayoutElement FirstPadder { get; private set; }
		public LayoutElement LastPadder { get; private set; }
		public RectTransform Container { get; private set; }

		bool Vertical { get { return scrollDirection == ScrollDirectionEnum.Vertical; } }

		public float ScrollRectSize
		{
			get { return Vertical ? ScrollRect.transform.rect.height : ScrollRect.transform.rect.width; }
		}

		public float ScrollSize { get { return Mathf.Max(0f, contentSize - ScrollRectSize); } }

		public float NormalizedScrollPosition { get { return ScrollSize > 0f ? _scrollPosition / ScrollSize : 0f; } }

		public int StartDataIndex { get { return DataIndexOf(StartCellViewIndex); } }

		public int EndDataIndex { get { return DataIndexOf(EndCellViewIndex); } }

		public bool IsScrolling { get { return scrolling; } }

		/// <summary>
		/// Here LinearVelocity is this class's own value, moved and decayed in Update, whereas the
		/// asset's Velocity reads and writes the ScrollRect's velocity.
		/// </summary>
		public Vector2 Velocity
		{
			get { return Vertical ? new Vector2(0f, LinearVelocity) : new Vector2(LinearVelocity, 0f); }
			set { LinearVelocity = Vertical ? value.y : value.x; }
		}

		public bool Loop
		{
			get { return loop; }
			set
			{
				if (value != loop)
				{
					ToggleLoop();
				}
			}
		}

		public float ScrollPosition
		{
			get { return _scrollPosition; }
			set
			{
				float position = dragging ? value : Mathf.Clamp(value, 0f, ScrollSize);
				if (loop && NumberOfCells > 0 && !ignoreLoopJump && !IsTweening && (!dragging || loopWhileDragging))
				{
					float dataLength = starts[NumberOfCells] - starts[0];
					if (position < starts[NumberOfCells])
					{
						position += dataLength;
					}
					else if (position >= starts[NumberOfCells * 2])
					{
						position -= dataLength;
					}
				}
				_scrollPosition = position;
				ShowVisibleCells();
				if (scrollerScrolled != null)
				{
					scrollerScrolled(this, Velocity, _scrollPosition);
				}
			}
		}

		void Awake()
		{
			ScrollRect = GetComponent<ScrollRect>();
			Container = ScrollRect.content;
			FirstPadder = NewPadder("First Padder");
			LastPadder = NewPadder("Last Padder");
		}

		LayoutElement NewPadder(string padderName)
		{
			GameObject padder = new GameObject(padderName);
			padder.transform.SetParent(Container);
			return padder.AddComponent<LayoutElement>();
		}

		void Update()
		{
			if (IsTweening)
			{
				tweenElapsed += Time.deltaTime;
				// Progress is applied linearly whatever snapTweenType is; only immediate, which
				// JumpToPosition handles, changes the result. The asset eases each tween by its
				// TweenType.
				float t = Mathf.Min(tweenElapsed / tweenTime, 1f);
				ScrollPosition = tweenFrom + (tweenTo - tweenFrom) * t;
				if (t >= 1f)
				{
					EndTween(true);
				}
			}
			else if (!dragging && LinearVelocity != 0f)
			{
				if (maxVelocity > 0f)
				{
					LinearVelocity = Mathf.Clamp(LinearVelocity, -maxVelocity, maxVelocity);
				}
				float before = _scrollPosition;
				ScrollPosition = _scrollPosition + LinearVelocity * Time.deltaTime;
				LinearVelocity *= Mathf.Pow(DecelerationRate, Time.deltaTime);
				bool stopped = Mathf.Abs(LinearVelocity) < RestSpeed || (!loop && _scrollPosition == before);
				if (stopped || (snapping && Mathf.Abs(LinearVelocity) < snapVelocityThreshold))
				{
					LinearVelocity = 0f;
					Snap();
				}
			}
			SetScrolling(dragging || LinearVelocity != 0f);
		}

		void SetScrolling(bool value)
		{
			if (value != scrolling)
			{
				scrolling = value;
				if (scrollerScrollingChanged != null)
				{
					scrollerScrollingChanged(this, value);
				}
			}
		}

		public EnhancedScrollerCellView GetCellView(EnhancedScrollerCellView cellPrefab)
		{
			EnhancedScrollerCellView view = recycledViews.FirstOrDefault(v => v.cellIdentifier == cellPrefab.cellIdentifier);
			if (view != null)
			{
				recycledViews.Remove(view);
				if (cellViewReused != null)
				{
					cellViewReused(this, view);
				}
				return view;
			}
			view = Instantiate(cellPrefab, Container);
			if (cellViewInstantiated != null)
			{
				cellViewInstantiated(this, view);
			}
			return view;
		}

		public void ReloadData(float scrollPositionFactor = 0f)
		{
			Reload();
			ScrollPosition = scrollPositionFactor * ScrollSize;
		}

		void Reload()
		{
			ClearActive();
			NumberOfCells = Delegate.GetNumberOfCells(this);
			sizes.Clear();
			for (int i = 0; i < NumberOfCells; i++)
			{
				sizes.Add(Delegate.GetCellViewSize(this, i));
			}
			if (loop)
			{
				List<float> once = new List<float>(sizes);
				sizes.AddRange(once);
				sizes.AddRange(once);
			}
			starts.Clear();
			float position = Vertical ? padding.top : padding.left;
			for (int i = 0; i < sizes.Count; i++)
			{
				starts.Add(position);
				position += sizes[i] + spacing;
			}
			starts.Add(position);
			contentSize = position - (sizes.Count > 0 ? spacing : 0f) + (Vertical ? padding.bottom : padding.right);
			StartCellViewIndex = 0;
			EndCellViewIndex = -1;
		}

		void ShowVisibleCells()
		{
			float low = _scrollPosition - lookAheadBefore;
			float high = _scrollPosition + ScrollRectSize + lookAheadAfter;
			int first = 0;
			while (first < sizes.Count && starts[first] + sizes[first] <= low)
			{
				first++;
			}
			int last = first - 1;
			while (last + 1 < sizes.Count && starts[last + 1] < high)
			{
				last++;
			}
			foreach (EnhancedScrollerCellView view in activeViews.ToList())
			{
				if (view.cellIndex < first || view.cellIndex > last)
				{
					Recycle(view);
				}
			}
			for (int i = first; i <= last; i++)
			{
				if (activeViews.Any(v => v.cellIndex == i))
				{
					continue;
				}
				EnhancedScrollerCellView view = Delegate.GetCellView(this, DataIndexOf(i), i);
				view.dataIndex = DataIndexOf(i);
				view.cellIndex = i;
				view.active = true;
				view.transform.SetParent(Container);
				view.transform.anchoredPosition = Vertical ? new Vector2(0f, -starts[i]) : new Vector2(starts[i], 0f);
				view.transform.sizeDelta = Vertical ? new Vector2(view.transform.sizeDelta.x, sizes[i]) : new Vector2(sizes[i], view.transform.sizeDelta.y);
				view.gameObject.SetActive(true);
				activeViews.Add(view);
				if (cellViewVisibilityChanged != null)
				{
					cellViewVisibilityChanged(view);
				}
			}
			StartCellViewIndex = first;
			EndCellViewIndex = last;
			float before = last >= first ? starts[first] : 0f;
			float after = last >= first ? contentSize - starts[last] - sizes[last] : 0f;
			FirstPadder.minHeight = Vertical ? before : 0f;
			FirstPadder.minWidth = Vertical ? 0f : before;
			LastPadder.minHeight = Vertical ? after : 0f;
			LastPadder.minWidth = Vertical ? 0f : after;
		}

		void Recycle(EnhancedScrollerCellView view)
		{
			if (cellViewWillRecycle != null)
			{
				cellViewWillRecycle(view);
			}
			view.active = false;
			view.gameObject.SetActive(false);
			activeViews.Remove(view);
			recycledViews.Add(view);
			if (cellViewVisibilityChanged != null)
			{
				cellViewVisibilityChanged(view);
			}
		}

		int DataIndexOf(int cellIndex)
		{
			return NumberOfCells > 0 ? cellIndex % NumberOfCells : cellIndex;
		}

		public void RefreshActiveCellViews()
		{
			foreach (EnhancedScrollerCellView view in activeViews.ToList())
			{
				view.RefreshCellView();
			}
		}

		public void ClearAll()
		{
			ClearActive();
			ClearRecycled();
		}

		public void ClearActive()
		{
			foreach (EnhancedScrollerCellView view in activeViews.ToList())
			{
				Recycle(view);
			}
		}

		public void ClearRecycled()
		{
			foreach (EnhancedScrollerCellView view in recycledViews)
			{
				Destroy(view.gameObject);
			}
			recycledViews.Clear();
		}

		public void ToggleLoop()
		{
			float offset = loop && NumberOfCells > 0 ? _scrollPosition - starts[NumberOfCells] + starts[0] : _scrollPosition;
			loop = !loop;
			Reload();
			ScrollPosition = loop && NumberOfCells > 0 ? offset + starts[NumberOfCells] - starts[0] : offset;
		}

		public void IgnoreLoopJump(bool ignore)
		{
			ignoreLoopJump = ignore;
		}

		public void SetScrollPositionImmediately(float scrollPosition)
		{
			LinearVelocity = 0f;
			if (IsTweening)
			{
				EndTween(false);
			}
			ScrollPosition = scrollPosition;
		}

		public float GetScrollPositionForCellViewIndex(int cellViewIndex, CellViewPositionEnum insertPosition)
		{
			return insertPosition == CellViewPositionEnum.Before ? starts[cellViewIndex] : starts[cellViewIndex] + sizes[cellViewIndex];
		}

		public float GetScrollPositionForDataIndex(int dataIndex, CellViewPositionEnum insertPosition)
		{
			return GetScrollPositionForCellViewIndex(loop ? dataIndex + NumberOfCells : dataIndex, insertPosition);
		}

		public int GetCellViewIndexAtPosition(float position)
		{
			int i = 0;
			while (i + 1 < sizes.Count && starts[i + 1] <= position)
			{
				i++;
			}
			return i;
		}

		public EnhancedScrollerCellView GetCellViewAtDataIndex(int dataIndex)
		{
			return activeViews.FirstOrDefault(v => v.dataIndex == dataIndex);
		}

		/// <summary>
		/// forceCalculateRange is ignored here; the asset uses it to force the visible cell range
		/// to be recalculated after the jump.
		/// </summary>
		public void JumpToDataIndex(int dataIndex, float scrollerOffset = 0f, float cellOffset = 0f, bool useSpacing = true, TweenType tweenType = TweenType.immediate, float tweenTime = 0f, Action jumpComplete = null, LoopJumpDirectionEnum loopJumpDirection = LoopJumpDirectionEnum.Closest, bool forceCalculateRange = false)
		{
			int cellIndex = dataIndex;
			if (loop)
			{
				float best = float.MaxValue;
				for (int copy = 0; copy < 3; copy++)
				{
					int candidate = dataIndex + copy * NumberOfCells;
					float distance = PositionForCell(candidate, scrollerOffset, cellOffset, useSpacing) - _scrollPosition;
					bool allowed = loopJumpDirection == LoopJumpDirectionEnum.Closest
						|| (loopJumpDirection == LoopJumpDirectionEnum.Up && distance <= 0f)
						|| (loopJumpDirection == LoopJumpDirectionEnum.Down && distance >= 0f);
					if (allowed && Mathf.Abs(distance) < best)
					{
						best = Mathf.Abs(distance);
						cellIndex = candidate;
					}
				}
			}
			JumpToPosition(PositionForCell(cellIndex, scrollerOffset, cellOffset, useSpacing), tweenType, tweenTime, jumpComplete);
		}

		// Puts the cellOffset point of the cell (widened by the spacing on each side when useSpacing)
		// at scrollerOffset of the view.
		float PositionForCell(int cellIndex, float scrollerOffset, float cellOffset, bool useSpacing)
		{
			float pad = useSpacing ? spacing : 0f;
			float point = starts[cellIndex] - pad + cellOffset * (sizes[cellIndex] + 2f * pad);
			return Mathf.Clamp(point - scrollerOffset * ScrollRectSize, 0f, ScrollSize);
		}

		void JumpToPosition(float target, TweenType tweenType, float time, Action jumpComplete)
		{
			if (IsTweening)
			{
				EndTween(false);
			}
			LinearVelocity = 0f;
			if (tweenType == TweenType.immediate || time <= 0f)
			{
				ScrollPosition = target;
				if (jumpComplete != null)
				{
					jumpComplete();
				}
				return;
			}
			tweenFrom = _scrollPosition;
			tweenTo = target;
			tweenTime = time;
			tweenElapsed = 0f;
			tweenComplete = jumpComplete;
			IsTweening = true;
			if (scrollerTweeningChanged != null)
			{
				scrollerTweeningChanged(this, true);
			}
		}

		void EndTween(bool complete)
		{
			IsTweening = false;
			Action done = tweenComplete;
			tweenComplete = null;
			if (complete)
			{
				ScrollPosition = tweenTo;
			}
			if (scrollerTweeningChanged != null)
			{
				scrollerTweeningChanged(this, false);
			}
			if (complete && done != null)
			{
				done();
			}
		}

		public void StopTween(TweenStop tweenStop)
		{
			if (!IsTweening || tweenStop == TweenStop.none)
			{
				return;
			}
			EndTween(tweenStop == TweenStop.jump);
		}

		public void Snap()
		{
			if (!snapping || NumberOfCells == 0 || (dragging && !snapWhileDragging))
			{
				return;
			}
			int cellIndex = GetCellViewIndexAtPosition(_scrollPosition + snapWatchOffset * ScrollRectSize);
			int dataIndex = DataIndexOf(cellIndex);
			float target = PositionForCell(cellIndex, snapJumpToOffset, snapCellCenterOffset, snapUseCellSpacing);
			JumpToPosition(target, snapTweenType, snapTweenTime, () =>
			{
				if (scrollerSnapped != null)
				{
					scrollerSnapped(this, cellIndex, dataIndex, GetCellViewAtDataIndex(dataIndex));
				}
			});
		}

		public void OnBeginDrag(PointerEventData data)
		{
			dragging = true;
			LinearVelocity = 0f;
			SetScrolling(true);
		}

		public void OnEndDrag(PointerEventData data)
		{
			dragging = false;
			ScrollPosition = _scrollPosition;
			Snap();
		}
	}
}
