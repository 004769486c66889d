// Stand-in for Unity's components (UnityEngine is not rebuilt): only the members the game's scripts and Play call.
namespace UnityEngine
{
	public class Collider2D : Component
	{
	}

	public class AudioSource : Component
	{
		public float pitch = 1f;
		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
		}

		public void Stop()
		{
			isPlaying = false;
		}
	}

	// a flat camera: a viewport point is the world point less the camera's position
	public class Camera : Component
	{
		/// <summary>
		/// Unity scales viewport points to 0..1 of the view; this stub only subtracts position.
		/// </summary>
		public Vector3 WorldToViewportPoint(Vector3 position)
		{
			return position - transform.position;
		}

		public Vector3 ViewportToWorldPoint(Vector3 position)
		{
			return position + transform.position;
		}
	}

	public struct JointMotor2D
	{
		public float motorSpeed;
	}

	public class WheelJoint2D : Component
	{
		public JointMotor2D motor;
	}
}

namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text;
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		// the scene asked for last, by name or build index; the host loads it after the current call
		public static object requested;

		public static void LoadScene(string sceneName)
		{
			requested = sceneName;
		}

		public static void LoadScene(int sceneBuildIndex)
		{
			requested = sceneBuildIndex;
		}
	}
}

// Stand-in for the Unity Ads package: ads are not served here; only so that the scripts' using lines resolve
namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
	}
}
