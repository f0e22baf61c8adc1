using UnityEngine;

public partial class Follow : MonoBehaviour {
    public Transform Obj;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
        // Copies only the position, never rotation, every frame.
        transform.position = Obj.position;
    }
}
