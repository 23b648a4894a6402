/*
 * Builds a scene of two path animators wired into a control script, a flash light under an
 * explosion, a smoke object and a character with five face textures, then runs one simulated
 * second per console line and prints the resulting state.
 */
using System.Reflection;using UnityEngine;
var control=new GameObject("control").AddComponent<ExternalControlExampleJS>();
PathAnimator a=new GameObject("patha").AddComponent<PathAnimator>(),b=new GameObject("pathb").AddComponent<PathAnimator>();
foreach(var p in new[]{a,b})typeof(ExternalControlExampleJS).GetField(p.gameObject.name,BindingFlags.NonPublic|BindingFlags.Instance).SetValue(control,p.gameObject);
var explosion=new GameObject("explosion");
var flash=new GameObject("flash");
flash.transform.parent=explosion.transform;
var light=flash.AddComponent<Light>();
light.intensity=2;
var fade=flash.AddComponent<FadeLight>();
fade.delay=1;
fade.fadeTime=4;
new GameObject("smoke").AddComponent<SM_destroyThisTimed>();
var sala=new GameObject("sala");
var animation=sala.AddComponent<Animation>();
var body=new GameObject("BONE_Body_0");
body.transform.parent=sala.transform;
var material=body.AddComponent<Renderer>().materials[0];
var faces=Enumerable.Range(0,5).Select(i=>new Texture()).ToArray();
sala.AddComponent<SalaAnimationExample>().faceTex=faces;
for(int s=1;(GUILayout.clicked=Console.ReadLine())!=null;s++){
	// The typed line stays in clicked for only the first of the ten 0.1 s frames, so a button with
	// that label fires once per line.
	for(int i=0;i<10;i++,GUILayout.clicked=null)Engine.Frame(0.1f);
	Console.WriteLine($"{s}s: patha {a.position:0.0}, pathb {b.position:0.0}, light {light.intensity:0.0}, {animation.clip} face {Array.IndexOf(faces,material.mainTexture)}, {string.Join(" ",Engine.objects.Select(g=>g.name))}");
}
