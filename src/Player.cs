/*
 * Moves a player object through a two-state game of playing and game over. While playing, each
 * frame reads the horizontal and vertical input axes, moves the attached CharacterController and
 * turns the object to face its motion. Trigger contacts collect pickup-tagged objects or switch to
 * game over on a finish-tagged one. OnGUI draws the score each frame and, after game over, a win
 * or loss message. Pressing Return in game over reloads the "Game" level.
 */
using UnityEngine;
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityScript.Lang;
[Serializable]
public class Player : MonoBehaviour
{
    public float speed;
    public int score;
    public int STATE_PLAYING;
    public int STATE_GAMEOVER;
    public int GameState;
    public GUIStyle myStyle;
    public Player()
    {
        speed = 5.0f;
        STATE_PLAYING = 1;
        STATE_GAMEOVER = 2;
        // Starting in the playing state lets input move the player from the first frame.
        GameState = STATE_PLAYING;
    }
    public virtual void Update()
    {
        if (GameState == STATE_PLAYING) {
            // Time.deltaTime makes speed units per second: at speed 5, full axis input and a 0.02
            // s frame, the player moves 0.1 units.
            float moveHorizontal = Input.GetAxis("Horizontal") * Time.deltaTime * speed;
            float moveVertical = Input.GetAxis("Vertical") * Time.deltaTime * speed;
            Vector3 motion = new Vector3(moveHorizontal, 0, moveVertical);
            ((CharacterController)gameObject.GetComponent(typeof(CharacterController))).Move(motion);
            // With no input the facing is left unchanged, keeping the last direction.
            if (motion != Vector3.zero)
                transform.LookAt(transform.position + motion);
        } else if (GameState == STATE_GAMEOVER && Input.GetKeyDown(KeyCode.Return)) Application.LoadLevel("Game");
    }

    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Pickup") {
            audio.Play();
            ++score;
            Destroy(other.gameObject);
        }
        // This check is separate from the pickup check, so one collider could both score and end
        // the game.
        if (other.tag == "Finish")
            GameState = STATE_GAMEOVER;
    }
    public virtual void OnGUI()
    {
        GUI.Label(new Rect(10, 10, 100, 20), RuntimeServices.op_Addition("Score: ", score));
        if (GameState == STATE_GAMEOVER) {
            GUI.Label(new Rect(0, Screen.height / 2, Screen.width, 20), "Game Over, press ENTER to play again", myStyle);
            // A win needs every pickup-tagged object destroyed, and any that remain mean a loss.
            if (GameObject.FindGameObjectsWithTag("Pickup").Length != 0)
                GUI.Label(new Rect(0, Screen.height / 2 + 30, Screen.width, 20), "You lost, you need to collect all the power ups", myStyle);
            else
                GUI.Label(new Rect(0, Screen.height / 2 + 30, Screen.width, 20), "You won!", myStyle);
        }
    }
    public virtual void Main()
    {
    }
}
