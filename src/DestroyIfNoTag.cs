/*
 * Removes its GameObject in three cases: in the level100 scene, when no object carries the
 * configured tag, or when that tag is GameManager and the GameManager already reports canStartNow.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class DestroyIfNoTag : MonoBehaviour
{

	public string Tag;

    void Awake()
    {
        if (SceneManager.GetActiveScene().name.Equals("level100"))
        {
            Destroy(this.gameObject);
        }
    }

	void Start()
	{
		if (!GameObject.FindGameObjectWithTag (Tag)) {
			Destroy (this.gameObject);
		} else {
            if (Tag.Equals("GameManager") && GameObject.FindGameObjectWithTag("GameManager").GetComponent<GameManager>().canStartNow)
            {
                Destroy(this.gameObject);
            }
        }
	}

}
