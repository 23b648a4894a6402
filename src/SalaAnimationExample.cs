/*
 * Runs a timed one-shot sequence of cheer animations, then swimming, changing the body mesh's face
 * texture at each stage.
 */
using UnityEngine;

public class SalaAnimationExample : MonoBehaviour {
	public Texture[] faceTex;
	Transform mesh;
	int animState =0;
	float animCounter = 0;
	void Awake(){
		mesh = transform.Find("BONE_Body_0");
	}
	void Update () {
		animCounter += Time.deltaTime;
		// Each stage waits on time since the previous one: start at 2 s, loop 0.6 s later, end 2.6
		// s later, swim 0.55 s later.
		if(animState==0 && animCounter>=2){
			animation.CrossFade("sala_Cheer_Start", 0.2f);
			setFace(3);
			animState ++;
			animCounter =0;
		}
		if(animState==1 && animCounter>=0.6f){
			animation.CrossFade("sala_Cheer_Loop", 0.15f);
			setFace(4);
			animState ++;
			animCounter =0;
		}
		if(animState==2 && animCounter>=2.6f){
			animation.CrossFade("sala_Cheer_End", 0.05f);
			setFace(3);
			animState ++;
			animCounter =0;
		}		
		if(animState==3 && animCounter>=0.55f){
			animation.CrossFade("sala_Swim", 0.2f);
			setFace(0);
			animState ++;
			animCounter =0;
		}
	}
	void setFace(int newFace){
		// Indices 0, 3 and 4 are used, so faceTex needs at least five entries.
		mesh.renderer.materials[0].mainTexture = faceTex[newFace];
	}
}
