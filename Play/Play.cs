// Play does Unity's part for the game's scripts: it builds each scene's objects, runs their Awake/Start/Update/FixedUpdate,
// presses buttons and fires triggers from the commands it reads, one a line, and saves PlayerPrefs at the end of input.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public static class Play
{
	/// <summary>
	/// The City scene gets one GameObject per type here, named after the type; scene order is this
	/// array's order, so Awake, Start and Update reach the scripts in this order.
	/// </summary>
	static readonly Type[] City = { typeof(Main), typeof(Dvigateli), typeof(BrinoCity), typeof(Kupicar), typeof(GarazhMenu), typeof(AvtoVokzal), typeof(Avtoshkola), typeof(Sto), typeof(Azsscript), typeof(Spravka), typeof(Reklama) };
	/// <summary>
	/// The Road scenes share this list, whatever their number; only the camera, car and prefabs are
	/// added around it in Load.
	/// </summary>
	static readonly Type[] Road = { typeof(ShtrafScript), typeof(Spinoff), typeof(Sosscript), typeof(Optimizator), typeof(Azsscript), typeof(Sto), typeof(Spravka) };
	/// <summary>
	/// These record the scripts that have already had Awake or Start. Load clears them for each new
	/// scene, and Begin checks them every frame, so a script made later still gets each call once.
	/// </summary>
	static readonly HashSet<MonoBehaviour> awoken = new HashSet<MonoBehaviour>(), started = new HashSet<MonoBehaviour>();

	public static void Main()
	{
		// This makes int.Parse in Command and the printing of numbers use '.' whatever the
		// machine's locale.
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		Load("City");
		string line;
		while ((line = Console.ReadLine()) != null)
			Command(line);
		// This is reached only when input ends. A script that quits through Application.Quit saves
		// from there instead.
		PlayerPrefs.Save();
	}

	public static void Load(string name)
	{
		// The copy is needed because Destroy removes objects from GameObject.scene, and changing a
		// list while enumerating it throws.
		foreach (GameObject old in GameObject.scene.ToArray())
			Object.Destroy(old);
		// Coroutines of the old scene's scripts are dropped here so that they do not keep stepping
		// in the new one.
		Coroutine.running.Clear();
		if (name == "Loading")
			new GameObject("GameMenedjer").AddComponent(typeof(GameMenedjer));
		else if (name == "City")
			foreach (Type script in City)
				new GameObject(script.Name).AddComponent(script);
		else
		{
			GameObject camera = new GameObject("Main Camera");
			camera.tag = "MainCamera";
			camera.AddComponent(typeof(Camera));
			// Movecar sits on the object tagged MainCamera.
			Movecar movecar = (Movecar)camera.AddComponent(typeof(Movecar));
			foreach (Type script in Road)
				new GameObject(script.Name).AddComponent(script);
			new GameObject("Click audio").AddComponent(typeof(AudioSource));
			new GameObject("Antiradarsound").AddComponent(typeof(AudioSource));
			// The car stays out of the scene. Each of Movecar's fields prefcar1 to prefcar49 gets
			// this same prefab, so whichever one is instantiated gives the same car.
			GameObject car = Prefab("car", typeof(WheelJoint2D), typeof(WheelJoint2D), typeof(AudioSource), typeof(CarScript));
			car.tag = "player";
			for (int i = 1; i <= 49; i++)
				typeof(Movecar).GetField("prefcar" + i).SetValue(movecar, car);
			((ShtrafScript)Script("ShtrafScript")).Minusmoney = Prefab("Minusmoney", typeof(Prefabmove));
			((Spinoff)Script("Spinoff")).Spinoffmoney = Prefab("Spinoffmoney", typeof(Prefabmove));
		}
		// what the scene file would link: an inactive placeholder for each empty public field
		foreach (MonoBehaviour script in Scripts())
			foreach (FieldInfo field in script.GetType().GetFields())
				if (typeof(Object).IsAssignableFrom(field.FieldType) && field.GetValue(script) == null)
				{
					// The placeholder is inactive, so Scripts, Find and FindGameObjectWithTag skip
					// it. It still stays in GameObject.scene, so Show's text listing includes it.
					GameObject placeholder = new GameObject(field.Name);
					placeholder.SetActive(false);
					field.SetValue(script, field.FieldType == typeof(GameObject) ? placeholder : field.FieldType == typeof(Transform) ? placeholder.transform : placeholder.AddComponent(field.FieldType));
				}
		// These are cleared only after the placeholders exist, so the Begin below sees the
		// finished scene.
		awoken.Clear();
		started.Clear();
		Begin();
		Console.WriteLine("scene " + name);
	}

	// an object kept out of the scene: a prefab that Instantiate copies in, or the other collider of a trigger
	static GameObject Prefab(string name, params Type[] components)
	{
		GameObject prefab = new GameObject(name);
		foreach (Type component in components)
			prefab.AddComponent(component);
		// The GameObject constructor adds the object to the scene, so it is removed again. It then
		// gets no calls, is not found, and survives the next Load.
		GameObject.scene.Remove(prefab);
		return prefab;
	}

	static MonoBehaviour[] Scripts()
	{
		// The array is a snapshot. Scripts made while a caller walks it wait for the next call to
		// Scripts.
		return GameObject.scene.Where(o => o && o.activeSelf).SelectMany(o => o.GetComponents<MonoBehaviour>()).ToArray();
	}

	static MonoBehaviour Script(string name)
	{
		// This returns the first match in scene order, or null when the type's short name is not
		// found.
		return Scripts().FirstOrDefault(s => s.GetType().Name == name);
	}

	static void Call(MonoBehaviour script, string method, params object[] arguments)
	{
		// Non-public methods are included because message methods such as Update are often
		// private.
		MethodInfo found = script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
		// A missing method, or a script destroyed by an earlier call in the same pass, is skipped
		// silently.
		if (found == null || !script)
			return;
		try
		{
			found.Invoke(script, arguments);
		}
		catch (TargetInvocationException e)
		{
			// An exception thrown inside the script is printed as Type.Method: message, and the
			// run goes on.
			Console.WriteLine(script.GetType().Name + "." + method + ": " + e.InnerException.Message);
		}
	}

	// Awake, then Start, for the scripts that have not had them
	static void Begin()
	{
		foreach (MonoBehaviour script in Scripts())
			if (awoken.Add(script))
				Call(script, "Awake");
		// Every Awake comes before any Start. Scripts created during an Awake are caught by this
		// second pass, and the check below gives them Awake first.
		foreach (MonoBehaviour script in Scripts())
			if (started.Add(script))
			{
				if (awoken.Add(script))
					Call(script, "Awake");
				Call(script, "Start");
			}
	}

	static void Frame()
	{
		// Objects instantiated since the last frame get Awake and Start before their first Update.
		Begin();
		foreach (MonoBehaviour script in Scripts())
			Call(script, "Update");
		foreach (MonoBehaviour script in Scripts())
			Call(script, "FixedUpdate");
		// a wheel of radius 0.5 turned by its motor
		foreach (GameObject o in GameObject.scene.ToArray())
			if (o.GetComponent<WheelJoint2D>() != null)
				o.transform.position += new Vector3(-o.GetComponent<WheelJoint2D>().motor.motorSpeed * Mathf.PI / 180f * 0.5f * Time.deltaTime, 0f, 0f);
		// A snapshot is needed because a step can start new coroutines. A WaitForSeconds(1)
		// resumes after about 50 frames of 0.02 seconds each.
		foreach (Coroutine coroutine in Coroutine.running.ToArray())
			if (!coroutine.owner || !coroutine.Step(Time.deltaTime))
				Coroutine.running.Remove(coroutine);
		// A scene asked for during the frame loads only after every script has had its calls.
		LoadAsked();
	}

	// build index 0 is City, 1..22 Road1..Road22, 23 Loading
	static void LoadAsked()
	{
		// This loops because loading one scene can ask for another. For example, 23 builds
		// Loading, whose GameMenedjer.Start asks for its levelName, say 4, which then loads as
		// Road4.
		while (SceneManager.requested != null)
		{
			object asked = SceneManager.requested;
			SceneManager.requested = null;
			Load(asked is string ? (string)asked : (int)asked == 0 ? "City" : (int)asked == 23 ? "Loading" : "Road" + asked);
		}
	}

	// click <Script>.<Method> [number], frame [n], enter|stay|exit <Script> <tag>, show [<Script>]
	public static void Command(string line)
	{
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0)
			return;
		// For "click Main.Buy 3", name is Main. The frame test comes first, so the count in "frame
		// 10" is never looked up as a script.
		string name = words.Length > 1 ? words[1].Split('.')[0] : null;
		MonoBehaviour script = name == null ? null : Script(name);
		if (words[0] == "frame")
			for (int i = words.Length > 1 ? int.Parse(words[1]) : 1; i > 0; i--)
				Frame();
		else if (name != null && !script)
			Console.WriteLine("no " + name + " in this scene");
		else if (words[0] == "click")
		{
			// Only public methods can be clicked. Every parameter gets the same number, or 0 when
			// none is given.
			MethodInfo method = script.GetType().GetMethod(words[1].Substring(name.Length + 1));
			if (method == null)
				Console.WriteLine("no " + words[1].Substring(name.Length + 1) + " in " + name);
			else
				Call(script, method.Name, method.GetParameters().Select(p => (object)(words.Length > 2 ? int.Parse(words[2]) : 0)).ToArray());
		}
		else if (words[0] == "enter" || words[0] == "stay" || words[0] == "exit")
		{
			// For "enter CarScript player", a new collider tagged player goes to every script on
			// CarScript's object, so CompareTag checks in the handlers see the tag.
			GameObject other = Prefab(words[2], typeof(Collider2D));
			other.tag = words[2];
			foreach (MonoBehaviour each in script.gameObject.GetComponents<MonoBehaviour>())
				Call(each, words[0] == "enter" ? "OnTriggerEnter2D" : words[0] == "stay" ? "OnTriggerStay2D" : "OnTriggerExit2D", other.GetComponent<Collider2D>());
		}
		else if (words[0] == "show")
			Show(script);
		else
			Console.WriteLine("no command " + words[0]);
		// A scene that the command asked for loads now, before the next line is read.
		LoadAsked();
	}

	static void Show(MonoBehaviour script)
	{
		if (script)
		{
			// Only public primitive and string fields declared on the script's own class are
			// printed, one "name = value" line each.
			foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
				if (field.FieldType.IsPrimitive || field.FieldType == typeof(string))
					Console.WriteLine(field.Name + " = " + Convert.ToString(field.GetValue(script), CultureInfo.InvariantCulture));
			return;
		}
		// The global:: prefix is needed because Play's own Main method would otherwise hide the
		// class Main.
		Console.WriteLine("money " + global::Main.Money + " city " + global::Main.NameCity + " car " + global::Main.CarNumber);
		// This lists active objects that carry no script, so inactive placeholders are left out.
		Console.WriteLine("active: " + string.Join(", ", GameObject.scene.Where(o => o.activeSelf && o.GetComponent<MonoBehaviour>() == null).Select(o => o.name)));
		Console.WriteLine("playing: " + string.Join(", ", GameObject.scene.Where(o => o.GetComponent<AudioSource>() != null && o.GetComponent<AudioSource>().isPlaying).Select(o => o.name)));
		foreach (GameObject o in GameObject.scene)
			if (o.GetComponent<Text>() != null && o.GetComponent<Text>().text != null)
				Console.WriteLine(o.name + ": " + o.GetComponent<Text>().text);
	}
}
