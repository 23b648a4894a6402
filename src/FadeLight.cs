/*
 * Waits delay seconds, fades the attached light linearly to zero over fadeTime, then destroys the
 * parent object five seconds later.
 */
using UnityEngine;

public class FadeLight : MonoBehaviour {
	public float delay;
	public float fadeTime;
	float fadeSpeed;
	float intensity;
	Color color;
	void Start(){
		if(light==null){
			Destroy(this);
			return;
		}
		intensity = light.intensity;
		fadeTime = Mathf.Abs(fadeTime);
		// A zero fadeTime gives a one-second fade.
		if(fadeTime>0)fadeSpeed = intensity/fadeTime;
		else fadeSpeed = intensity;
	}
	void Update(){
		if(delay>0)delay -= Time.deltaTime;
		else if(intensity>0){
			intensity -= fadeSpeed*Time.deltaTime;
			light.intensity = intensity;
		}
		if(light.intensity<=0){
			Destroy(transform.parent.gameObject,5);
		}
	}
}
