using UnityEngine;

public class fpsCounter : MonoBehaviour 
{
	public float updateInterval = 0.5f;
	private float accum = 0;
	private int frames = 0;
	private float timeleft;
	
	public virtual void Start () 
	{
		// The component disables itself if the object has no GUIText.
		if (!guiText)
		{
			print ("FramesPerSecond needs a GUIText component!");
			enabled = false;
			return;
		}
		
		timeleft = updateInterval;  
	}
	
	
	public virtual void Update () 
	{
		timeleft -= Time.deltaTime;
		// Each frame adds timeScale / deltaTime. The average over the interval is shown, so it
		// reads 0 while paused with timeScale 0.
		accum += Time.timeScale / Time.deltaTime;
		++frames;
		
		// Interval ended - update GUI text and start new interval
		if( timeleft <= 0.0 )
		{
			// display two fractional digits (f2 format)
			guiText.text = (accum / frames).ToString("f2");
			timeleft = updateInterval;
			accum = 0.0f;
			frames = 0;
		}
	}
}
