/*
 * Hands the Loading scene on to the build index held in levelName when Start runs.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameMenedjer : MonoBehaviour
{
	public static int levelName;

	void Start()
	{
		SceneManager.LoadScene (levelName);
	}
}
