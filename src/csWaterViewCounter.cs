using UnityEngine;

public class csWaterViewCounter : MonoBehaviour {

	public UILabel mCountLabel;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public void ClockCheckRepeater()
    {
    }

    public void OnEnable()
    {
        // Cancelling first means re-enabling never stacks a second repeat; Invoke looks the method
        // up by name, so renaming it breaks this silently.
        CancelInvoke("ClockCheckRepeater");
        InvokeRepeating("ClockCheckRepeater", 0, 1.0f);
    }
    public void OnDisable()
    {
        CancelInvoke("ClockCheckRepeater");
    }
}
