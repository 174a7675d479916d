/*
 * Parents the object to the main camera and offsets it to a screen anchor picked by Pozisyon.
 * Awake maps the mode to fractions x and y of the visible area, with 0 as the centre, and Start
 * turns those fractions into world offsets, so Awake must set them before Start runs.
 */
using UnityEngine;

public class hizalama : MonoBehaviour 
{
	public Mode Pozisyon;
	private float deep = 0;
	private float z = 1;
	private Vector3 leftTop;
	private Vector3 rightBot;
	private Vector3 scrSize;
	private float rX = 0;
	private float rY = 0;
	private float xSize = 0;
	private float ySize = 0;
	private float xPos = 0;
	private float yPos = 0;
	private float x = 0;
	private float y = 0;
	private float width = 1;
	private float height = 1;

    public virtual void Awake()
    {
        transform.parent = Camera.mainCamera.transform;

        if (Pozisyon == Mode.Center)
        {
            x = 0;
            y = 0;
        }

        else if (Pozisyon == Mode.Left)
        {
            x = -0.4f;
            y = 0;
        }

        else if (Pozisyon == Mode.Right)
        {
            x = 0.4f;
            y = 0;
        }	

	    else if (Pozisyon == Mode.Top)
        {
            x = 0;
            y = 0.4f;
        }

        else if (Pozisyon == Mode.TopLeft)
        {
            x = -0.43f;
            y = 0.4f;
        }

        else if (Pozisyon == Mode.TopRight)
        {
            x = 0.44f;
            y = 0.4f;
        }

	    // A new if chain starts here; a mode that matches no branch keeps x = y = 0, the centre.
	    if (Pozisyon == Mode.Bottom)
        {
            x = 0;
            y = -0.4f;
        }

        else if (Pozisyon == Mode.BottomLeft)
        {
            x = -0.4f;
            y = -0.4f;
        }

        else if (Pozisyon == Mode.BottomRight)
        {
            x = 0.4f;
            y = -0.4f;
        }
    }
	
	public virtual void Start () 
	{
		// The corners are projected onto the plane at z = 1; a first camera at local z -10 gives
		// deep 11.
		deep = z - Camera.allCameras[0].transform.localPosition.z;
		leftTop = Camera.allCameras[0].ScreenToWorldPoint(new Vector3(0, 0, deep));
		rightBot = Camera.allCameras[0].ScreenToWorldPoint(new Vector3(Screen.width, Screen.height, deep));
		scrSize = rightBot - leftTop;
		// rX and rY are world units per pixel, so xPos reduces to scrSize.x * x: a view 10 units
		// wide with x = 0.4 gives xPos 4.
		rX = scrSize.x / Screen.width;
		rY = scrSize.y / Screen.height;
		xSize = Screen.width * rX * width;
		ySize = Screen.height * rY * height;
		xPos = Screen.width * rX * x;
		yPos = Screen.height * rY * y;
		Vector3 pos = transform.localPosition;
		pos.x = xPos;
		transform.localPosition = pos;
		pos = transform.localPosition;
		pos.y = yPos;
		transform.localPosition = pos;
	}
}
