// Replacement for the swipe-paging asset that ImageDisplay drives (an outside asset that can't be had here).
using System;
using UnityEngine;

public class SwipeControl : MonoBehaviour {

	public int currentValue;
	public float smoothValue;
	public float partWidth;
	public int maxValue;
	public Matrix4x4 matrix = Matrix4x4.identity;
	public Rect mouseRect;
	public Rect leftEdgeRectForClickSwitch;
	public Rect rightEdgeRectForClickSwitch;

	public void SetMouseRect(Rect rect) {
		throw new NotImplementedException();
	}

	public void CalculateEdgeRectsFromMouseRect(Rect rect) {
		throw new NotImplementedException();
	}

	public void Setup() {
		throw new NotImplementedException();
	}
}
