/*
 * Counts points, one per addScore call; GameOver sets a flag that nothing here clears.
 */
using UnityEngine;

public class LogicScript : MonoBehaviour
{
    public int playerScore;
    public bool gameIsOver;

    public void addScore()
    {
        playerScore += 1;
    }

    public void GameOver()
    {
        gameIsOver = true;
    }
}
