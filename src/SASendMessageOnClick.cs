/*
 * On each left mouse press, a ray is cast from the main camera through the cursor, and if the
 * first collider hit belongs to this object, MethodName is sent to Reciver.
 */
using UnityEngine;

public class SASendMessageOnClick: MonoBehaviour
{

    public GameObject Reciver;
    public string MethodName;

    public string scoremethod;

    public bool WorkingMethod;
    // Use this for initialization
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        RaycastHit hit;

        if (Input.GetMouseButtonDown(0))
        {
            if (Physics.Raycast(ray, out hit, Mathf.Infinity))
            {
                // Only a direct hit on this object's own collider counts, not a hit on a child
                // collider.
                if (hit.transform.gameObject == this.gameObject)
                {
                    //Your code responding to click
                    MyClick();
                }
            }
        }
    }

    public void MyClick()
    {
        print("Working");
        // DontRequireReceiver lets a missing method on Reciver pass silently instead of logging an
        // error.
        Reciver.SendMessage(MethodName, SendMessageOptions.DontRequireReceiver);
    }
}
