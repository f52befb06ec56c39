/*
 * Each frame, writes one player's number and current health into this object's Text, reading
 * health from the linked player's playerHealth component.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class gameManager : MonoBehaviour {

	public float playerNo;
	public GameObject player;
	private Text text;
	private playerHealth PlayerHealth;

    private void Awake(){
		text = GetComponent<Text>();
		PlayerHealth = player.GetComponent<playerHealth>();

	}
	// Update is called once per frame
	void Update () {
		text.text = "P" + playerNo.ToString() + " Health: " + PlayerHealth.health.ToString();
	}
}
