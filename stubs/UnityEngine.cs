// Stand-in for the Unity 4 engine: only the members the scripts call, and the frame loop that runs them.
using System.Reflection;
namespace UnityEngine{
public class SerializeField:Attribute{}
public struct Color{}
public class Texture:Object{}
public class Material{public Texture mainTexture;}
public static class Mathf{
	public static float Abs(float f)=>Math.Abs(f);
	public static float Clamp01(float f)=>Math.Clamp(f,0,1);
}
public static class Time{public static float deltaTime;}
public static class GUILayout{
	public static string clicked;
	/// <summary>
	/// Draws nothing and returns true only when the label equals the text in clicked, unlike Unity,
	/// which draws a button and reports a user click.
	/// </summary>
	public static bool Button(string label)=>label==clicked;
}
public class Object{
	internal float? die;
	public static void Destroy(Object obj,float t=0){obj.die??=Engine.time+t;}
}
public class GameObject:Object{
	public string name;
	public Transform transform;
	internal List<Component> components=new();
	public GameObject(string name){this.name=name;transform=new Transform{gameObject=this};Engine.objects.Add(this);}
	internal bool live=>!(die<=Engine.time)&&(transform.parent==null||transform.parent.gameObject.live);
	public T AddComponent<T>()where T:Component,new(){var c=new T{gameObject=this};components.Add(c);Engine.Call(c,"Awake");return c;}
	internal T Get<T>()=>components.OfType<T>().FirstOrDefault();
	public void SendMessage(string name,params object[] value){foreach(var c in components.ToList())Engine.Call(c,name,value);}
}
public class Component:Object{
	public GameObject gameObject;
	public Transform transform=>gameObject.transform;
	public Light light=>gameObject.Get<Light>();
	public Animation animation=>gameObject.Get<Animation>();
	public Renderer renderer=>gameObject.Get<Renderer>();
}
public class Transform:Component{
	public Transform parent;
	public Transform Find(string name)=>Engine.objects.FirstOrDefault(g=>g.transform.parent==this&&g.name==name)?.transform;
}
public class MonoBehaviour:Component{}
public class Light:Component{public float intensity;}
public class Renderer:Component{public Material[] materials={new Material()};}
public class Animation:Component{
	public string clip;
	/// <summary>
	/// Only records the clip name and ignores fadeLength, unlike Unity, which blends into the clip
	/// over that time.
	/// </summary>
	public void CrossFade(string clip,float fadeLength){this.clip=clip;}
}
public static class Engine{
	public static float time;
	public static List<GameObject> objects=new();
	static HashSet<Component> started=new();
	internal static void Call(object c,string name,params object[] value)=>c.GetType().GetMethod(name,BindingFlags.NonPublic|BindingFlags.Instance)?.Invoke(c,value);
	public static void Frame(float deltaTime){
		Time.deltaTime=deltaTime;
		time+=deltaTime;
		foreach(var name in new[]{"Start","Update","OnGUI"})
			foreach(var c in objects.SelectMany(g=>g.components).ToList())
				if(!(c.die<=time)&&c.gameObject.live&&(name!="Start"||started.Add(c)))Call(c,name);
		objects.RemoveAll(g=>!g.live);
		foreach(var g in objects)g.components.RemoveAll(c=>c.die<=time);
	}
}
}
