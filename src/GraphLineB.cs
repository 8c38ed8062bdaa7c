using UnityEngine;

public class GraphLineB : MonoBehaviour
{
    //Variables
    public GameObject BasketBall;
    public GameObject GraphLine;
    private float BBYInitial;
    private Transform BB;
    private Transform GL;
    private float BBYUpdate;
    private float TimerX; 

	// Use this for initialization
	void Start ()
    {
        //Fetches the relevant position and store them
        BB = BasketBall.GetComponent<Transform>();
        // Baseline height, read once. Tracing runs only on frames where the ball's height differs
        // from it.
        BBYInitial = BB.transform.position.y;
    }
	
	// Update is called once per frame
	void Update ()
    {
        //Fetches the new coordinates after the Y axis has changed
        BB = BasketBall.GetComponent<Transform>();
        BBYUpdate = BB.transform.position.y;

        GL = GraphLine.GetComponent<Transform>();
        float GLX = GL.transform.position.x;
        float GLY = GL.transform.position.y;
        float GLZ = GL.transform.position.z;

        // Y axis detector, if Y axis has changed, then start timer to trace the graph
        if (BBYInitial != BBYUpdate)
        {
            // Advances by 1/60 per frame, not by frame time; after 60 moving frames the marker
            // sits at x = -1.
            TimerX += (1.0f/60.0f);
            GLX = -TimerX;
            GLY = BBYUpdate;
            // Depth is always set to -8, whatever z the marker had.
            GLZ = -8.0f;

            GraphLine.transform.position = new Vector3(GLX, GLY, GLZ);
        }
    }
}
