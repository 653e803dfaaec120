using UnityEngine;

/// <summary>
/// On the scene object "waiter": FPI.playMovie sends it "playDude" once the black fade is up. It
/// shows the movie page and plays the movie with its sound, and ends it after its length (the
/// delay "exitMovie", which a skip cancels).
/// </summary>
public class MovieWaiter : MonoBehaviour {

	void playDude(){
		FPI.instance.page.show(false,false);
		FPI.instance.movie.Play();
		FPI.instance.snd.Play();
		PuppetMaster.WaitToDo(FPI.instance.endMovie0,FPI.instance.numFrame,"exitMovie");
	}
}
