/*
 * Interpolates one float over time as a coroutine that something must drive frame by frame, such
 * as StartCoroutine. TweenPosition turns elapsed time into progress from 0 to 1, maps it through
 * Ease, and reports the eased value with the raw progress to changeCallback; it finishes with the
 * exact target and then completeCallback. Ease picks a curve by TweenType and builds most of them
 * from In, InOut, InThenOut and Bounce.
 */
using System;
using System.Collections;
using UnityEngine;

namespace EnhancedUI.EnhancedScroller
{
	/// <summary>
	/// Eased tweens of a single value that report each step through callbacks.
	/// </summary>
	public class Tween : MonoBehaviour
	{
		public enum TweenType
		{
			immediate,
			linear,
			spring,
			easeInQuad,
			easeOutQuad,
			easeInOutQuad,
			easeInCubic,
			easeOutCubic,
			easeInOutCubic,
			easeInQuart,
			easeOutQuart,
			easeInOutQuart,
			easeInQuint,
			easeOutQuint,
			easeInOutQuint,
			easeInSine,
			easeOutSine,
			easeInOutSine,
			easeInExpo,
			easeOutExpo,
			easeInOutExpo,
			easeInCirc,
			easeOutCirc,
			easeInOutCirc,
			easeInBounce,
			easeOutBounce,
			easeInOutBounce,
			easeInBack,
			easeOutBack,
			easeInOutBack,
			easeInElastic,
			easeOutElastic,
			easeInOutElastic
		}

		/// <summary>
		/// Each step advances by Time.deltaTime and reports (value, progress); the last step reports
		/// (toPosition, 1) and then completes.
		/// </summary>
		public IEnumerator TweenPosition(TweenType tweenType, float fromPosition, float toPosition, float duration, Action<float, float> changeCallback, Action completeCallback)
		{
			float elapsed = 0f;
			while (true)
			{
				elapsed += Time.deltaTime;
				// immediate, or a duration of zero or less, gives progress 1 on the first step, so
				// the tween ends in one frame without dividing by zero; a duration of 0.5 with 0.2
				// s elapsed gives 0.4.
				float progress = tweenType == TweenType.immediate || duration <= 0f ? 1f : Mathf.Min(elapsed / duration, 1f);
				if (progress >= 1f)
				{
					// The final step reports toPosition itself rather than an eased value. Both
					// callbacks are called without null checks, so both must be set.
					changeCallback(toPosition, 1f);
					completeCallback();
					yield break;
				}
				changeCallback(fromPosition + (toPosition - fromPosition) * Ease(tweenType, progress), progress);
				yield return null;
			}
		}

		static float Ease(TweenType type, float t)
		{
			switch (type)
			{
				case TweenType.spring: return (Mathf.Sin(t * Mathf.PI * (0.2f + 2.5f * t * t * t)) * Mathf.Pow(1f - t, 2.2f) + t) * (1f + 1.2f * (1f - t));
				case TweenType.easeInQuad: return t * t;
				// Out curves mirror In as 1 − In(1 − t): for quad at t = 0.5 that is 1 − 0.25 =
				// 0.75.
				case TweenType.easeOutQuad: return 1f - In(2, 1f - t);
				case TweenType.easeInOutQuad: return InOut(2, t);
				case TweenType.easeInCubic: return In(3, t);
				case TweenType.easeOutCubic: return 1f - In(3, 1f - t);
				case TweenType.easeInOutCubic: return InOut(3, t);
				case TweenType.easeInQuart: return In(4, t);
				case TweenType.easeOutQuart: return 1f - In(4, 1f - t);
				case TweenType.easeInOutQuart: return InOut(4, t);
				case TweenType.easeInQuint: return In(5, t);
				case TweenType.easeOutQuint: return 1f - In(5, 1f - t);
				case TweenType.easeInOutQuint: return InOut(5, t);
				case TweenType.easeInSine: return 1f - Mathf.Cos(t * Mathf.PI / 2f);
				case TweenType.easeOutSine: return Mathf.Sin(t * Mathf.PI / 2f);
				case TweenType.easeInOutSine: return (1f - Mathf.Cos(t * Mathf.PI)) / 2f;
				case TweenType.easeInExpo: return t <= 0f ? 0f : Mathf.Pow(2f, 10f * (t - 1f));
				case TweenType.easeOutExpo: return t >= 1f ? 1f : 1f - Mathf.Pow(2f, -10f * t);
				case TweenType.easeInOutExpo: return InThenOut(TweenType.easeInExpo, TweenType.easeOutExpo, t);
				case TweenType.easeInCirc: return 1f - Mathf.Sqrt(1f - t * t);
				case TweenType.easeOutCirc: return Mathf.Sqrt(1f - (1f - t) * (1f - t));
				case TweenType.easeInOutCirc: return InThenOut(TweenType.easeInCirc, TweenType.easeOutCirc, t);
				case TweenType.easeInBounce: return 1f - Bounce(1f - t);
				case TweenType.easeOutBounce: return Bounce(t);
				case TweenType.easeInOutBounce: return InThenOut(TweenType.easeInBounce, TweenType.easeOutBounce, t);
				// The value goes below 0 early: at t = 0.2 it is 0.04 × (0.5403 − 1.7016) ≈
				// −0.046, which moves the value slightly past fromPosition before it heads to
				// toPosition.
				case TweenType.easeInBack: return t * t * (2.70158f * t - 1.70158f);
				case TweenType.easeOutBack: return 1f - Ease(TweenType.easeInBack, 1f - t);
				case TweenType.easeInOutBack: return InThenOut(TweenType.easeInBack, TweenType.easeOutBack, t);
				case TweenType.easeInElastic: return t <= 0f || t >= 1f ? t : -Mathf.Pow(2f, 10f * (t - 1f)) * Mathf.Sin((t - 1.075f) * 2f * Mathf.PI / 0.3f);
				case TweenType.easeOutElastic: return 1f - Ease(TweenType.easeInElastic, 1f - t);
				case TweenType.easeInOutElastic: return InThenOut(TweenType.easeInElastic, TweenType.easeOutElastic, t);
				// linear and any type not listed use the identity; immediate also lands here, but
				// TweenPosition never calls Ease with it.
				default: return t;
			}
		}

		static float In(int power, float t)
		{
			return Mathf.Pow(t, power);
		}

		static float InOut(int power, float t)
		{
			// InOut(2, 0.25) = In(2, 0.5) / 2 = 0.125 and InOut(2, 0.75) = 1 − 0.125 = 0.875,
			// mirrored around 0.5.
			return t < 0.5f ? In(power, t * 2f) / 2f : 1f - In(power, (1f - t) * 2f) / 2f;
		}

		// The first half eases in, the second half eases out, each over half the range.
		static float InThenOut(TweenType easeIn, TweenType easeOut, float t)
		{
			return t < 0.5f ? Ease(easeIn, t * 2f) / 2f : 0.5f + Ease(easeOut, t * 2f - 1f) / 2f;
		}

		static float Bounce(float t)
		{
			// Four parabolas join at 1, 2 and 2.5 over 2.75. The first reaches 7.5625 × (1/2.75)²
			// = 1, and each later one dips from 1 down to 0.75, 0.9375 and 0.984375, then climbs
			// back to 1.
			if (t < 1f / 2.75f) return 7.5625f * t * t;
			// (t -= x) * t squares the shifted t, because the assignment runs before the second t
			// is read.
			if (t < 2f / 2.75f) return 7.5625f * (t -= 1.5f / 2.75f) * t + 0.75f;
			if (t < 2.5f / 2.75f) return 7.5625f * (t -= 2.25f / 2.75f) * t + 0.9375f;
			return 7.5625f * (t -= 2.625f / 2.75f) * t + 0.984375f;
		}
	}
}
