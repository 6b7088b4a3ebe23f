using System;
using UnityEngine;

// Lightweight mouse handler: when the mouse button is pressed, hand off to a
// PlayServiceExample component to submit the score.
public class OnMouseEn : MonoBehaviour
{
    public PlayServiceExample sco;   // Component that submits the score

    public OnMouseEn()
    {
    }

    private void Start()
    {
    }

    private void Update()
    {
    }

    /// <summary>
    /// Unity only calls this when the pointer presses on a Collider attached to this GameObject, so
    /// the object needs one.
    /// </summary>
    private void OnMouseDown()
    {
        // On mouse press, ask the PlayServiceExample component to submit the current score.
        // If 'sco' is not assigned in the Inspector, this will throw a NullReferenceException.
        sco.submitScore();
    }
}
