/*
 * Announces the winner in this object's Text; winner receives the losing player's number, so 2
 * shows Player 1 wins.
 */
using UnityEngine;
using UnityEngine.UI;

public class winScript : MonoBehaviour
{
    private Text text;
    private void Awake(){
        text = GetComponent<Text>();
    }

    public void winner(float playerNo){
        if (playerNo == 2){
            text.text = "Player 1 wins!";
        }
        else if (playerNo == 1){
            text.text = "Player 2 wins!";
        }
    }
}
