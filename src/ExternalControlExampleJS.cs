/*
 * Draws an on-screen button panel that sends playback commands by SendMessage to one of two
 * assigned objects, starting with patha. Nothing is drawn when patha is unset.
 */
using UnityEngine;

public class ExternalControlExampleJS : MonoBehaviour {
	private GameObject usePath;
	[SerializeField]
	private GameObject patha;
	[SerializeField]
	private GameObject pathb;
	void Start () {
		if(patha==null)return;
		usePath = patha;
	}
    void OnGUI(){
		if(usePath==null)return;
        if (GUILayout.Button("START")){
			usePath.SendMessage("Play");
		}
        if (GUILayout.Button("PAUSE")){
			usePath.SendMessage("Pause");
		}
        if (GUILayout.Button("STOP")){
			usePath.SendMessage("Stop");
		}
        if (GUILayout.Button("PLAY FROM HALFWAY")){
			usePath.SendMessage("Seek", 0.5f);
			usePath.SendMessage("Play");
		}
        if (GUILayout.Button("SWITCH")){
			usePath.SendMessage("Stop");
			// Toggles to pathb, or back to patha when pathb is unset, after stopping the current
			// one.
			if(usePath==patha&&pathb!=null)usePath=pathb;
			else usePath=patha;
			usePath.SendMessage("Play");
		}
        if (GUILayout.Button("REVERSE")){
			usePath.SendMessage("Reverse");
		}
    }
}
