/*
 * Picks a new random duck animation on each left mouse click and sets the matching Animator bool
 * parameters. Update rolls an index from 0 to 4 and rerolls any repeat of the stored index. It
 * then calls one of five methods and stores the index. Each method sets one parameter true and
 * clears the rest.
 */
using UnityEngine;

public class DuckBehaviourScript : MonoBehaviour
{
    public Animator duck;
    /// <summary>
    /// Index of the last chosen animation, from 0 to 4, with 0 meaning Idle; it starts at 0, so the
    /// first click never picks Idle.
    /// </summary>
    public int currentAnimationIndex;

    public void Start()
    {
        currentAnimationIndex = 0;
    }

    public void Update()
    {
        if(Input.GetMouseButtonDown(0))
        {
            // The upper bound is exclusive, giving five values, 0 to 4, to match the five cases
            // below.
            int randomAnimation = Random.Range(0, 5);
            while (currentAnimationIndex == randomAnimation)
            {
                randomAnimation = Random.Range(0, 5);
            }

            // Index 0 falls to the default, Idle; index 4 calls Stand.
            switch (randomAnimation)
            {
                case 1:
                    Walk();
                    break;
                case 2:
                    Eat();
                    break;
                case 3:
                    Lay();
                    break;
                case 4:
                    Stand();
                    break;
                default:
                Idle();
                break;
            }

            currentAnimationIndex = randomAnimation;
        }
    }
    
    /// <summary>
    /// Every method here clears all six parameters, including "Swim", except the one it turns on.
    /// </summary>
    public void Idle()
    {
        duck.SetBool("Idle", true);
        duck.SetBool("Walk", false);
        duck.SetBool("Eat", false);
        duck.SetBool("Swim", false);
        duck.SetBool("Lay", false);
        duck.SetBool("Rise", false);
    }

    public void Walk()
    {
        duck.SetBool("Walk", true);
        duck.SetBool("Idle", false);
        duck.SetBool("Rise", false);
        duck.SetBool("Eat", false);
        duck.SetBool("Swim", false);
        duck.SetBool("Lay", false);
    }

    public void Eat()
    {
        duck.SetBool("Eat", true);
        duck.SetBool("Walk", false);
        duck.SetBool("Swim", false);
        duck.SetBool("Lay", false);
        duck.SetBool("Idle", false);
        duck.SetBool("Rise", false);
    }

    public void Lay()
    {
        duck.SetBool("Lay", true);
        duck.SetBool("Walk", false);
        duck.SetBool("Swim", false);
        duck.SetBool("Idle", false);
        duck.SetBool("Rise", false);
        duck.SetBool("Eat", false);
    }

    /// <summary>
    /// Drives the "Rise" parameter; there is no parameter with this method's name.
    /// </summary>
    public void Stand()
    {
        duck.SetBool("Rise", true);
        duck.SetBool("Walk", false);
        duck.SetBool("Swim", false);
        duck.SetBool("Idle", false);
        duck.SetBool("Eat", false);
        duck.SetBool("Lay", false);
    }
}
