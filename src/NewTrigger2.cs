using UnityEngine;

public class NewTrigger2 : MonoBehaviour
{
	public GameObject ObjTrigger;
    public GameObject ObjTrigger2;

    void OnTriggerStay(Collider other)
	{
		// Runs each physics step while any collider overlaps, so holding Use triggers it.
		if(Input.GetButton("Use"))
		{
            ObjTrigger.SetActive(true);
            ObjTrigger2.SetActive(true);
            // Removing this trigger makes the activation happen once.
            Destroy(gameObject);
        }
	}
}
