/*
 * Picks a new random dog animation on each left mouse click and drives the referenced Animator
 * through its bool parameters. Update rolls an index from 0 to 5, rerolls until it differs from
 * the stored index, and dispatches to one of six methods. The chosen index is then stored. Each
 * method turns its own parameter on and the other five off, so only one of these flags is left
 * true.
 */
using UnityEngine;

public class DogBehaviourJavascript : MonoBehaviour
{
    public Animator dog;
    /// <summary>
    /// Index of the animation chosen on the last click, from 0 to 5, where 0 means Idle; Start
    /// resets it to 0.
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
            // The integer overload of Random.Range excludes its upper bound, so this yields 0 to
            // 5, one value per case below.
            int randomAnimation = Random.Range(0, 6);
            // Rerolls until the pick differs from the current one, so a click always changes the
            // animation. For example, with current 3, a roll of 3 is drawn again. Because Start
            // sets 0, the first click never picks Idle.
            while (currentAnimationIndex == randomAnimation)
            {
                randomAnimation = Random.Range(0, 6);
            }

            // Index 0, and any value outside 1 to 5, falls to the default and plays Idle, which
            // matches the meaning of 0 in the stored index.
            switch (randomAnimation)
            {
                case 1:
                    Jump();
                    break;
                case 2:
                    Run();
                    break;
                case 3:
                    Success();
                    break;
                case 4:
                    Talk();
                    break;
                case 5:
                    Walk();
                    break;
                default:
                    Idle();
                    break;
            }

            // Stored after dispatch so that the next click's reroll excludes this animation.
            currentAnimationIndex = randomAnimation;
        }
    }

    /// <summary>
    /// Each of these six methods writes all six parameters, so the prior state of the Animator does
    /// not matter. The strings must match the Animator's parameter names exactly.
    /// </summary>
    public void Idle()
    {
        dog.SetBool("Idle Dog Humanoid", true);
        dog.SetBool("Jump Up Dog Humanoid", false);
        dog.SetBool("Run Dog Humanoid", false);
        dog.SetBool("Success Dog Humanoid", false);
        dog.SetBool("Talk Dog Humanoid", false);
        dog.SetBool("Walk Dog Humanoid", false);
    }

    public void Jump()
    {
        dog.SetBool("Idle Dog Humanoid", false);
        dog.SetBool("Jump Up Dog Humanoid", true);
        dog.SetBool("Run Dog Humanoid", false);
        dog.SetBool("Success Dog Humanoid", false);
        dog.SetBool("Talk Dog Humanoid", false);
        dog.SetBool("Walk Dog Humanoid", false);
    }
    
    public void Run()
    {
        dog.SetBool("Idle Dog Humanoid", false);
        dog.SetBool("Jump Up Dog Humanoid", false);
        dog.SetBool("Run Dog Humanoid", true);
        dog.SetBool("Success Dog Humanoid", false);
        dog.SetBool("Talk Dog Humanoid", false);
        dog.SetBool("Walk Dog Humanoid", false);
    }
    
    public void Success()
    {
        dog.SetBool("Idle Dog Humanoid", false);
        dog.SetBool("Jump Up Dog Humanoid", false);
        dog.SetBool("Run Dog Humanoid", false);
        dog.SetBool("Success Dog Humanoid", true);
        dog.SetBool("Talk Dog Humanoid", false);
        dog.SetBool("Walk Dog Humanoid", false);
    }
    
    public void Talk()
    {
        dog.SetBool("Idle Dog Humanoid", false);
        dog.SetBool("Jump Up Dog Humanoid", false);
        dog.SetBool("Run Dog Humanoid", false);
        dog.SetBool("Success Dog Humanoid", false);
        dog.SetBool("Talk Dog Humanoid", true);
        dog.SetBool("Walk Dog Humanoid", false);
    }
    
    public void Walk()
    {
        dog.SetBool("Idle Dog Humanoid", false);
        dog.SetBool("Jump Up Dog Humanoid", false);
        dog.SetBool("Run Dog Humanoid", false);
        dog.SetBool("Success Dog Humanoid", false);
        dog.SetBool("Talk Dog Humanoid", false);
        dog.SetBool("Walk Dog Humanoid", true);
    }
}
