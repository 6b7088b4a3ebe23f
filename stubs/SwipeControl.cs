// Replacement for the swipe-paging asset that ImageDisplay drives (an outside asset that can't be had
// here): pages from 0 to maxValue, turned by dragging inside mouseRect or by tapping an edge rect.
using UnityEngine;

public class SwipeControl : MonoBehaviour {

	/// <summary>
	/// A press that moves less than this many pixels before its release is a tap.
	/// </summary>
	const float tapDistance = 10f;
	/// <summary>
	/// Times a frame's seconds, the share of the way to currentValue that smoothValue eases in it.
	/// </summary>
	const float easeSpeed = 5f;

	public int currentValue;
	public float smoothValue;
	public float partWidth;
	public int maxValue;
	public Matrix4x4 matrix = Matrix4x4.identity;
	public Rect mouseRect;
	public Rect leftEdgeRectForClickSwitch;
	public Rect rightEdgeRectForClickSwitch;

	bool dragging;
	float pressX;

	public void SetMouseRect(Rect rect) {
		mouseRect = rect;
	}

	/// <summary>
	/// The left and right quarters of the rect.
	/// </summary>
	public void CalculateEdgeRectsFromMouseRect(Rect rect) {
		leftEdgeRectForClickSwitch = new Rect(rect.x, rect.y, rect.width * 0.25f, rect.height);
		rightEdgeRectForClickSwitch = new Rect(rect.x + rect.width * 0.75f, rect.y, rect.width * 0.25f, rect.height);
	}

	public void Setup() {
		smoothValue = currentValue;
	}

	void Update() {
		Vector2 point = MatrixPoint();
		if (Input.GetMouseButtonDown(0)) {
			pressX = point.x;
			dragging = mouseRect.Contains(point);
		}
		if (dragging) {
			// Dragging left by one page width moves on one page; the page itself changes on release.
			smoothValue = Mathf.Clamp(currentValue - (point.x - pressX) / partWidth, 0, maxValue);
		}
		if (Input.GetMouseButtonUp(0)) {
			bool tap = Mathf.Abs(point.x - pressX) < tapDistance;
			if (dragging && !tap) {
				currentValue = (int)Mathf.Round(smoothValue);
			} else if (tap && leftEdgeRectForClickSwitch.Contains(point)) {
				currentValue = (int)Mathf.Clamp(currentValue - 1, 0, maxValue);
			} else if (tap && rightEdgeRectForClickSwitch.Contains(point)) {
				currentValue = (int)Mathf.Clamp(currentValue + 1, 0, maxValue);
			}
			dragging = false;
		}
		if (!dragging) {
			smoothValue += (currentValue - smoothValue) * Mathf.Clamp(Time.deltaTime * easeSpeed, 0, 1);
			if (Mathf.Abs(currentValue - smoothValue) < 0.01f) {
				smoothValue = currentValue;
			}
		}
	}

	/// <summary>
	/// The mouse in matrix space, as ImageDisplay's debug overlay figures "matrix-touch + gui".
	/// </summary>
	Vector2 MatrixPoint() {
		Vector3 mousePosGui = new Vector3(Input.mousePosition.x - Screen.width * 0.5f, Input.mousePosition.y - Screen.height * 0.5f, 0f);
		Vector3 matrixPos = matrix.MultiplyPoint3x4(mousePosGui);
		return new Vector2(matrixPos.x - Screen.width * 0.5f, Screen.height - matrixPos.y - Screen.height * 0.5f);
	}
}
