using UnityEngine;

public class FPSCounter : MonoBehaviour {
	
    tk2dTextMesh display;
    
    float accum  = 0; // FPS accumulated over the interval
    int frames = 0; // Frames drawn over the interval
    float timeleft; // Left time for current interval 
    float updateInterval = 0.5F;
    
    // Use this for initialization
    void Start () {
        display = GetComponent<tk2dTextMesh>();
        timeleft = updateInterval;
    }
    
    // Update is called once per frame
    void Update () {
        timeleft -= Time.deltaTime;
        // deltaTime is scaled by timeScale, so this ratio is the real frame rate: 0.5 / 0.00833
        // gives 60.
        accum += Time.timeScale/Time.deltaTime;
        ++frames;
        
        // timeleft counts scaled time, so the readout refreshes every 0.5 game seconds and shows
        // the average of the frames in that span.
        if( timeleft <= 0.0 ){
            display.text = (accum/frames ).ToString("f2");
			display.Commit();
            timeleft = updateInterval;
            accum = 0.0F;
            frames = 0;
        }
    }
}
