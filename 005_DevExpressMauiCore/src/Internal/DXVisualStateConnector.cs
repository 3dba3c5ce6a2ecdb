/*
 * Animation and interpolation helpers for visual-state transitions.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace DevExpress.Maui.Core.Internal {
	public static class DXVisualStateConnector {
		public static Task<bool> Animate(VisualElement x, string animationName, Action<double> callback, uint rate = 16u, uint length = 250u, EasingFunctionBase easing = null) {
			// A zero length skips animation: the callback gets its final value 1 at once and the
			// task completes with false.
			if(length == 0) {
				callback(1);
				return Task.FromResult(false);
			}
			var t = new TaskCompletionSource<bool>();
			Easing xmlEasing = easing != null ? new Easing(easing.Ease) : null;
			// The task completes with the bool the finished callback receives; a null easing
			// passes null.
			x.Animate(animationName, callback, rate, length, xmlEasing, (v, c) => t.SetResult(c));
			return t.Task;
		}
		public static Color Interpolate(Color from, Color to, double transitionCoef) {
			// Returns to itself at the end instead of a blended copy.
			if(transitionCoef == 1) return to;
			return Color.FromRgba(
				from.Red + transitionCoef * (to.Red - from.Red),
				from.Green + transitionCoef * (to.Green - from.Green),
				from.Blue + transitionCoef * (to.Blue - from.Blue),
				from.Alpha + transitionCoef * (to.Alpha - from.Alpha)
			);
		}
		public static double Interpolate(double from, double to, double transitionCoef) {
			return from + (to - from) * transitionCoef;
		}
		/// <summary>
		/// Overshoots by bounceDelta, then reflects: the line aims at to + 2·bounceDelta and any
		/// part past to + bounceDelta is mirrored. Example: from 0, to 10, delta 2: coefficient 0.5
		/// gives 7, 0.9 gives 12.6 mirrored to 11.4, and 1 gives 14 mirrored to 10.
		/// </summary>
		public static double Interpolate(double from, double to, double bounceDelta, double transitionCoef) {
			if(from == to)
				return from;
			// The delta's sign follows the direction, so a falling value overshoots below to.
			bounceDelta = from < to ? bounceDelta : -bounceDelta;
			double value = Interpolate(from, to + 2 * bounceDelta, transitionCoef);
			if(bounceDelta > 0) {
				if(value > to + bounceDelta) value = to + bounceDelta - (value - (to + bounceDelta));
			} else if(bounceDelta < 0) {
				if(value < to + bounceDelta) value = to + bounceDelta - (value - (to + bounceDelta));
			}
			return value;
		}
	}
}
