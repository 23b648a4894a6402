/*
 * While playing, position moves by direction times deltaTime over duration each frame, clamped to
 * 0–1; with duration 10, a 0.1 s frame adds 0.01.
 */
using UnityEngine;

public class PathAnimator : MonoBehaviour {
	public float position;
	public float duration = 10;
	float direction = 1;
	bool playing;
	void Update(){
		if(playing)position = Mathf.Clamp01(position+direction*Time.deltaTime/duration);
	}
	void Play(){playing = true;}
	void Pause(){playing = false;}
	void Stop(){
		playing = false;
		position = 0;
	}
	void Seek(float fraction){position = fraction;}
	void Reverse(){direction = -direction;}
}
