/*
 * Checks the dog and duck behaviours only through the bools their Animator holds, driving frames
 * through the shared Input.mouseButtonPressed field. Each test builds fresh behaviours with a new
 * Animator, calls Start, then runs frames through Frame with a chosen button and reads which
 * listed state names are true.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>
/// Drives the behaviours as the engine does: Start() once, then Update() once a frame.
/// One class, so that no two tests set the shared Input at once.
/// </summary>
public class BehaviourTests
{
    /// <summary>
    /// Only names in these lists are checked, so a bool set under any other name goes unseen.
    /// </summary>
    private static readonly string[] DogStates =
    {
        "Idle Dog Humanoid", "Jump Up Dog Humanoid", "Run Dog Humanoid",
        "Success Dog Humanoid", "Talk Dog Humanoid", "Walk Dog Humanoid"
    };

    private static readonly string[] DuckStates = { "Idle", "Walk", "Eat", "Swim", "Lay", "Rise" };

    private static void Frame(Action update, int button)
    {
        // Must be set before update runs, since GetMouseButtonDown compares against this field.
        Input.mouseButtonPressed = button;
        update();
    }

    /// <summary>
    /// Clicks many times; each click must leave exactly one state true, not the one before. Returns the states reached.
    /// </summary>
    private static HashSet<string> ClickMany(Action start, Action update, Animator animator, string[] states)
    {
        start();
        var reached = new HashSet<string>();
        string before = null;
        // Picks are random, so the Count checks rely on 200 clicks making a missed state unlikely.
        for (int click = 0; click < 200; click++)
        {
            Frame(update, 0);
            // Assert.Single fails on zero or several true states, so each click must also clear
            // the previous bool.
            string now = Assert.Single(states, animator.GetBool);
            // On the first click, before is null, so any state passes.
            Assert.NotEqual(before, now);
            reached.Add(now);
            before = now;
        }
        return reached;
    }

    [Fact]
    public void DogLeftClickSwitchesToAnotherOfSixStates()
    {
        var dog = new DogBehaviourJavascript { dog = new Animator() };
        // Six means every entry of DogStates was reached.
        Assert.Equal(6, ClickMany(dog.Start, dog.Update, dog.dog, DogStates).Count);
    }

    [Fact]
    public void DuckLeftClickSwitchesToAnotherOfFiveStatesNeverSwim()
    {
        var duck = new DuckBehaviourScript { duck = new Animator() };
        HashSet<string> reached = ClickMany(duck.Start, duck.Update, duck.duck, DuckStates);
        Assert.DoesNotContain("Swim", reached);
        // With Swim excluded, five means every other duck state was reached.
        Assert.Equal(5, reached.Count);
    }

    [Fact]
    public void FirstClickAfterStartNeverPicksIdle()
    {
        // Repeated because the pick is random; one run could pass by chance.
        for (int run = 0; run < 100; run++)
        {
            var dog = new DogBehaviourJavascript { dog = new Animator() };
            var duck = new DuckBehaviourScript { duck = new Animator() };
            dog.Start();
            duck.Start();
            Frame(dog.Update, 0);
            Frame(duck.Update, 0);
            Assert.False(dog.dog.GetBool("Idle Dog Humanoid"));
            Assert.False(duck.duck.GetBool("Idle"));
        }
    }

    [Fact]
    public void FrameWithoutLeftClickChangesNothing()
    {
        var dog = new DogBehaviourJavascript { dog = new Animator() };
        var duck = new DuckBehaviourScript { duck = new Animator() };
        dog.Start();
        duck.Start();
        // Buttons -1 and 1 are both not a left click, so nothing may turn true yet.
        Frame(dog.Update, -1);
        Frame(duck.Update, 1);
        Assert.DoesNotContain(DogStates, dog.dog.GetBool);
        Assert.DoesNotContain(DuckStates, duck.duck.GetBool);

        Frame(dog.Update, 0);
        Frame(duck.Update, 0);
        string dogState = Assert.Single(DogStates, dog.dog.GetBool);
        string duckState = Assert.Single(DuckStates, duck.duck.GetBool);
        // Once a state is set, a right click or no click must keep that same single state.
        foreach (int button in new[] { -1, 1 })
        {
            Frame(dog.Update, button);
            Frame(duck.Update, button);
            Assert.Equal(dogState, Assert.Single(DogStates, dog.dog.GetBool));
            Assert.Equal(duckState, Assert.Single(DuckStates, duck.duck.GetBool));
        }
    }
}
