/*
 * Menu slider whose gauge width follows percent; horizontal input moves it 0.1 while selected, and
 * non-silent changes call the FPI method named by changeFunction with the slider.
 */
using UnityEngine;
using System.Reflection;

public class Slider : UI
{
	public float percent = 1;

	private tk2dSlicedSprite meter;
	private float fullMeterWidth;

	public string changeFunction;
	private MethodInfo SF;
	private FPI fpi;

	public bool selected=false;

	public void changeValue(float val, bool silent = true){
		percent = Mathf.Clamp(val,0,1);
		changeMeterFullness(percent);
		
		if(!silent){
			SF.Invoke(fpi,new object[] {this});
		}
		silent = false;
	}

	private void Horizontal(int val){
		if(selected){
			changeValue(percent+(val*0.1f),false);
		}
	}

	private void highlight(){	
		selected = true;
	}
	
	private void highlightInstant(){		
		selected = true;
	}

	private void unhighlight(){
		selected = false;
	}
	
	private void unhighlightInstant(){
		selected = false;
	}

	private void changeMeterFullness(float val){
		var dim = meter.dimensions;
		// Width scales from the width captured at init, with 5 as the floor, e.g. 200 at 0.01
		// gives 2, raised to 5.
		dim.x = fullMeterWidth*val;
		if(dim.x < 5){
			dim.x = 5;
		}
		meter.dimensions = dim;
	}

	public override void init ()
	{
		base.init ();
		
		meter = transform.FindChild("gauge").GetComponent<tk2dSlicedSprite>();

		fullMeterWidth = meter.dimensions.x;

		fpi = FPI.instance;

		// Resolved once by name through reflection; changeValue invokes it on FPI.instance.
		SF = fpi.GetType().GetMethod(changeFunction);
	}
}
