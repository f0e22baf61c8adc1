using UnityEngine;

public partial class MazeRotation : MonoBehaviour {
    public float speed = 50;
    public float MaxAngle = 20;
    private float X, Z;
    // Use this for initialization
    void Start () {
		
	}

    // Update is called once per frame
    void Update () {
        //W key - go down
        if (Input.GetKeyDown(KeyCode.W))
        {
            // The rate is set at key press; each frame's deltaTime scales it in Rotate.
            X = speed;
        }
        //S key - go up
        if (Input.GetKeyDown(KeyCode.S))
        {
            X = -1*speed;
        }
        //A key - go left
        if (Input.GetKeyDown(KeyCode.A))
        {
            Z = speed;
        }
        //D key - go right      
        if (Input.GetKeyDown(KeyCode.D))
        {
            Z = -1*speed;
        }
        //W/S release - return to 0 angle
        if (Input.GetKeyUp(KeyCode.W) || Input.GetKeyUp(KeyCode.S) )
        {
            X = 0;
        }
        //A/D release - return to 0 angle
        if (Input.GetKeyUp(KeyCode.A) || Input.GetKeyUp(KeyCode.D))
        {
            Z = 0;
        }
        //rotate 
        transform.Rotate(X * Time.deltaTime, 0, Z * Time.deltaTime);
        //check angles  
        //move back and flip direction
        if (Mathf.Abs(transform.eulerAngles.z < 180 ? transform.eulerAngles.z : transform.eulerAngles.z - 360) > MaxAngle ||
            Mathf.Abs(transform.eulerAngles.x < 180 ? transform.eulerAngles.x : transform.eulerAngles.x - 360) > MaxAngle)
        {
            // Maps Unity's 0..360 angles to -180..180, so 350 becomes -10.
            X = transform.eulerAngles.x < 180 ? transform.eulerAngles.x : transform.eulerAngles.x - 360;
            Z = transform.eulerAngles.z < 180 ? transform.eulerAngles.z : transform.eulerAngles.z - 360;
            
            
            // Gives +1 or -1, the side on which the limit was crossed.
            float signX = Mathf.Abs(X) / X;
            float signZ = Mathf.Abs(Z) / Z;
            
            bool flagZ = Mathf.Abs(transform.eulerAngles.z < 180 ? transform.eulerAngles.z : transform.eulerAngles.z - 360) > MaxAngle;
            bool flagX = Mathf.Abs(transform.eulerAngles.x < 180 ? transform.eulerAngles.x : transform.eulerAngles.x - 360) > MaxAngle;
            
            // Only an axis past the limit is clamped; with MaxAngle 20, x at -25 becomes 340.
            transform.rotation = Quaternion.Euler(flagX ? //check X angle?
                (signX >= 0 ? MaxAngle : 360 - MaxAngle) : //position x
                transform.eulerAngles.x,
                transform.eulerAngles.y,                        // y
                flagZ ?                                         // check Z angle?
                    (signZ >= 0 ? MaxAngle : 360 - MaxAngle) :  //position z
                    transform.eulerAngles.z);
                                                                //reset x and z angle changes
            X = 0;
            // Zeroing the steps stops the tilt at the limit until a key is pressed again.
            Z = 0;
        }
        //reset position to 0 - press 'R'  
        if (Input.GetKey(KeyCode.R))
        {
            // Clearing the steps keeps a held W, A, S or D from tilting the board again on the
            // next frame.
            X = 0;
            Z = 0;
            transform.rotation = Quaternion.Euler(0, 0, 0);
        }



    }
}
