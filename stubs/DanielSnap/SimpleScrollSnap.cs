// Stand-in for the SimpleScrollSnap UI asset: pages laid out and snapped in numbers on the engine
// stand-in (positions and indices; nothing is drawn). Written from the game's callers.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace DanielSnap
{
	public class SimpleScrollSnap : MonoBehaviour
	{
		public enum MovementType { Fixed, Free }
		public enum MovementAxis { Horizontal, Vertical }
		public enum SizeControl { Manual, Fit }
		public enum SnapTarget { Nearest, Previous, Next }

		/// <summary>
		/// The class is empty here, so transitionEffects holds no settings and nothing applies it;
		/// the asset's transition effects change a chosen panel property by the panel's distance
		/// from the centre.
		/// </summary>
		public class TransitionEffect
		{
		}

		const float DecelerationRate = 0.135f;
		const float ArrivalDistance = 0.5f;

		public MovementType movementType = MovementType.Fixed;
		public MovementAxis movementAxis = MovementAxis.Horizontal;
		public bool automaticallyLayout = true;
		public SizeControl sizeControl = SizeControl.Fit;
		public Vector2 size = new Vector2(400f, 250f);
		public float automaticLayoutSpacing = 0.25f;
		public float leftMargin, rightMargin, topMargin, bottomMargin;
		public bool infinitelyScroll;
		public float infiniteScrollingEndSpacing;
		public bool useOcclusionCulling;
		public int startingPanel;
		public bool swipeGestures = true;
		public float minimumSwipeSpeed;
		public GameObject pagination;
		public bool toggleNavigation = true;
		public SnapTarget snapTarget = SnapTarget.Nearest;
		public float snappingSpeed = 10f;
		public float thresholdSnappingSpeed = 100f;
		public bool hardSnap;
		public bool useUnscaledTime;
		public Action onPanelSelecting;
		public Action onPanelChanging;
		public Action<int> onPanelChanged;
		public Action<int> onPanelSelected;
		public Action<int> onPanelCenter;
		public List<TransitionEffect> transitionEffects = new List<TransitionEffect>();

		bool selected, pressing, dragging;
		float velocity;
		float dragStartContent, dragStartTime;
		Vector2 dragStart;

		public RectTransform Content { get; private set; }
		public RectTransform Viewport { get; private set; }
		public int CurrentPanel { get; set; }
		public int TargetPanel { get; set; }
		public int NearestPanel { get; set; }
		public GameObject[] Panels { get; set; }
		public Toggle[] Toggles { get; set; }

		public int NumberOfPanels { get { return Content.childCount; } }

		bool Horizontal { get { return movementAxis == MovementAxis.Horizontal; } }

		// A point or vector along the axis: x, or -y for a vertical snap.
		float Along(Vector2 v)
		{
			return Horizontal ? v.x : -v.y;
		}

		float ContentPosition
		{
			get { return Along(Content.anchoredPosition); }
			set { Content.anchoredPosition = Horizontal ? new Vector2(value, Content.anchoredPosition.y) : new Vector2(Content.anchoredPosition.x, -value); }
		}

		void Awake()
		{
			Viewport = transform;
			Content = (RectTransform)Viewport.GetChild(0);
			Setup();
		}

		void Start()
		{
			if (NumberOfPanels > 0)
			{
				CurrentPanel = TargetPanel = NearestPanel = Mathf.Clamp(startingPanel, 0, NumberOfPanels - 1);
				ContentPosition = -PanelPosition(CurrentPanel);
				UpdateToggles(CurrentPanel);
				Cull();
			}
		}

		void Setup()
		{
			Panels = new GameObject[Content.childCount];
			for (int i = 0; i < Panels.Length; i++)
			{
				Panels[i] = Content.GetChild(i).gameObject;
			}
			Toggles = pagination != null ? pagination.GetComponentsInChildren<Toggle>() : new Toggle[0];
			if (automaticallyLayout)
			{
				float panelSize = sizeControl == SizeControl.Manual ? (Horizontal ? size.x : size.y)
					: Horizontal ? Viewport.rect.width - leftMargin - rightMargin : Viewport.rect.height - topMargin - bottomMargin;
				float step = panelSize * (1f + automaticLayoutSpacing);
				for (int i = 0; i < Panels.Length; i++)
				{
					RectTransform panel = Panels[i].transform;
					panel.anchoredPosition = Horizontal ? new Vector2(i * step, 0f) : new Vector2(0f, -i * step);
					panel.sizeDelta = Horizontal ? new Vector2(panelSize, panel.sizeDelta.y) : new Vector2(panel.sizeDelta.x, panelSize);
				}
			}
		}

		float PanelPosition(int i)
		{
			return Along(Panels[i].transform.anchoredPosition);
		}

		int Nearest()
		{
			int nearest = 0;
			for (int i = 1; i < NumberOfPanels; i++)
			{
				if (Mathf.Abs(ContentPosition + PanelPosition(i)) < Mathf.Abs(ContentPosition + PanelPosition(nearest)))
				{
					nearest = i;
				}
			}
			return nearest;
		}

		// The panel that snapTarget picks from where the content is now.
		int PickedPanel()
		{
			int nearest = Nearest();
			float offset = ContentPosition + PanelPosition(nearest);
			if (snapTarget == SnapTarget.Previous && offset > 0f)
			{
				nearest--;
			}
			else if (snapTarget == SnapTarget.Next && offset < 0f)
			{
				nearest++;
			}
			return Mathf.Clamp(nearest, 0, NumberOfPanels - 1);
		}

		void Update()
		{
			if (NumberOfPanels == 0 || pressing || dragging)
			{
				return;
			}
			float dt = useUnscaledTime ? Time.unscaledDeltaTime : Time.deltaTime;
			if (velocity != 0f)
			{
				ContentPosition += velocity * dt;
				velocity *= Mathf.Pow(DecelerationRate, dt);
				NearestPanel = Nearest();
				if (Mathf.Abs(velocity) < thresholdSnappingSpeed)
				{
					velocity = 0f;
					GoToPanel(PickedPanel());
				}
			}
			else if (selected)
			{
				float target = -PanelPosition(TargetPanel);
				float moved = hardSnap ? target : ContentPosition + (target - ContentPosition) * Mathf.Clamp01(snappingSpeed * dt);
				if (Mathf.Abs(target - moved) < ArrivalDistance)
				{
					moved = target;
				}
				ContentPosition = moved;
				NearestPanel = Nearest();
				if (onPanelChanging != null)
				{
					onPanelChanging();
				}
				if (moved == target)
				{
					Arrive();
				}
			}
			Cull();
		}

		void Arrive()
		{
			selected = false;
			int previous = CurrentPanel;
			CurrentPanel = TargetPanel;
			if (onPanelCenter != null)
			{
				onPanelCenter(CurrentPanel);
			}
			if (previous != CurrentPanel && onPanelChanged != null)
			{
				onPanelChanged(CurrentPanel);
			}
			UpdateToggles(CurrentPanel);
		}

		void UpdateToggles(int panel)
		{
			for (int i = 0; i < Toggles.Length; i++)
			{
				Toggles[i].isOn = i == panel;
			}
		}

		void Cull()
		{
			if (!useOcclusionCulling)
			{
				return;
			}
			float view = Horizontal ? Viewport.rect.width : Viewport.rect.height;
			foreach (GameObject panel in Panels)
			{
				float extent = Horizontal ? panel.transform.rect.width : panel.transform.rect.height;
				float centre = ContentPosition + Along(panel.transform.anchoredPosition);
				panel.SetActive(Mathf.Abs(centre) < (view + extent) / 2f);
			}
		}

		void CheckPanel(int panelNumber, int count)
		{
			if (panelNumber < 0 || panelNumber >= count)
			{
				throw new ArgumentOutOfRangeException("panelNumber", "panel " + panelNumber + " is outside 0.." + (count - 1));
			}
		}

		public void GoToPanel(int panelNumber)
		{
			CheckPanel(panelNumber, NumberOfPanels);
			TargetPanel = panelNumber;
			selected = true;
			velocity = 0f;
			if (onPanelSelected != null)
			{
				onPanelSelected(panelNumber);
			}
		}

		public void GoToPreviousPanel()
		{
			int nearest = Nearest();
			GoToPanel(nearest > 0 ? nearest - 1 : infinitelyScroll ? NumberOfPanels - 1 : 0);
		}

		public void GoToNextPanel()
		{
			int nearest = Nearest();
			GoToPanel(nearest < NumberOfPanels - 1 ? nearest + 1 : infinitelyScroll ? 0 : NumberOfPanels - 1);
		}

		public void AddToFront(GameObject panel)
		{
			Add(panel, 0);
		}

		public void AddToBack(GameObject panel)
		{
			Add(panel, NumberOfPanels);
		}

		public GameObject Add(GameObject panel, int panelNumber)
		{
			CheckPanel(panelNumber, NumberOfPanels + 1);
			GameObject copy = Instantiate(panel, Content);
			copy.transform.SetSiblingIndex(panelNumber);
			Relayout(panelNumber, 1);
			return copy;
		}

		public void RemoveFromFront()
		{
			Remove(0);
		}

		public void RemoveFromBack()
		{
			Remove(NumberOfPanels - 1);
		}

		public void Remove(int panelNumber)
		{
			CheckPanel(panelNumber, NumberOfPanels);
			Destroy(Panels[panelNumber]);
			Relayout(panelNumber, -1);
		}

		public void Clear()
		{
			while (NumberOfPanels > 0)
			{
				Remove(NumberOfPanels - 1);
			}
		}

		// Lays the panels out again after one was added (shift 1) or removed (shift -1) at index,
		// keeping CurrentPanel and TargetPanel on the same panel where it still exists.
		void Relayout(int index, int shift)
		{
			Setup();
			CurrentPanel = Shifted(CurrentPanel, index, shift);
			TargetPanel = Shifted(TargetPanel, index, shift);
			if (NumberOfPanels > 0)
			{
				ContentPosition = -PanelPosition(CurrentPanel);
				NearestPanel = CurrentPanel;
			}
			UpdateToggles(CurrentPanel);
			Cull();
		}

		int Shifted(int panel, int index, int shift)
		{
			if (panel > index || (shift > 0 && panel == index))
			{
				panel += shift;
			}
			return Mathf.Clamp(panel, 0, Math.Max(0, NumberOfPanels - 1));
		}

		public void OnPointerDown(PointerEventData eventData)
		{
			pressing = true;
		}

		public void OnPointerUp(PointerEventData eventData)
		{
			pressing = false;
		}

		public void OnBeginDrag(PointerEventData eventData)
		{
			if (onPanelSelecting != null)
			{
				onPanelSelecting();
			}
			dragging = true;
			selected = false;
			velocity = 0f;
			dragStart = eventData.position;
			dragStartContent = ContentPosition;
			dragStartTime = useUnscaledTime ? Time.unscaledTime : Time.time;
		}

		public void OnDrag(PointerEventData eventData)
		{
			ContentPosition = dragStartContent + DragDistance(eventData);
			NearestPanel = Nearest();
			Cull();
		}

		public void OnEndDrag(PointerEventData eventData)
		{
			dragging = false;
			float distance = DragDistance(eventData);
			float elapsed = (useUnscaledTime ? Time.unscaledTime : Time.time) - dragStartTime;
			bool fast = elapsed <= 0f || Mathf.Abs(distance) / elapsed >= minimumSwipeSpeed;
			if (swipeGestures && fast && distance != 0f)
			{
				if (distance < 0f)
				{
					GoToPanel(CurrentPanel < NumberOfPanels - 1 ? CurrentPanel + 1 : infinitelyScroll ? 0 : CurrentPanel);
				}
				else
				{
					GoToPanel(CurrentPanel > 0 ? CurrentPanel - 1 : infinitelyScroll ? NumberOfPanels - 1 : CurrentPanel);
				}
			}
			else
			{
				GoToPanel(PickedPanel());
			}
		}

		float DragDistance(PointerEventData eventData)
		{
			return Along(eventData.position - dragStart);
		}

		public void AddVelocity(Vector2 velocity)
		{
			float along = Along(velocity);
			if (along == 0f)
			{
				return;
			}
			if (movementType == MovementType.Free)
			{
				selected = false;
				this.velocity += along;
			}
			else if (along > 0f)
			{
				GoToPreviousPanel();
			}
			else
			{
				GoToNextPanel();
			}
		}
	}
}
