// Stands in for the Unity player: builds the scene and plays a frame for each line of standard input.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

    public static void Main()
    {
        // One collision tagged Ground is reused for every simulated landing and lift-off.
        var ground = new Collision { gameObject = new GameObject { tag = "Ground" } };
        var die = new GameObject();
        var rigidbody = die.AddComponent<Rigidbody>();
        rigidbody.position = Vector3.up;
        var roll = die.AddComponent<Roll>();
        var label = new Text();
        // Roll's private fields are injected by reflection, so their names must match exactly.
        typeof(Roll).GetField("GameObject", Private).SetValue(roll, die);
        typeof(Roll).GetField("Value", Private).SetValue(roll, label);
        void Send(string message, params object[] args) => typeof(Roll).GetMethod(message, Private).Invoke(roll, args);

        Application.isPlaying = true;
        Send("Start");
        Send("OnCollisionEnter", ground);
        string line;
        // Each input line is one frame; the loop ends at end of input or once isPlaying turns
        // false.
        while (Application.isPlaying && (line = Console.ReadLine()) != null)
        {
            Input.keys = line.Split();
            // Three numbers are a pose; otherwise the words are the keys held this frame.
            if (Input.keys.Length == 3 && Input.keys.All(word => float.TryParse(word, out _)))
            {
                var angles = Array.ConvertAll(Input.keys, float.Parse);
                die.transform.localRotation = new(new(angles[0], angles[1], angles[2]));
                // Zeroes motion and lands the die so it rests in that pose.
                rigidbody.velocity = rigidbody.angularVelocity = default;
                Send("OnCollisionEnter", ground);
            }

            Send("Update");
            // Upward speed after Update means a toss left the ground.
            if (rigidbody.velocity.y > 0)
            {
                Send("OnCollisionExit", ground);
            }

            Console.WriteLine($"{label.text} (velocity {rigidbody.velocity.y}, spin {rigidbody.angularVelocity.x:0.#})");
        }
    }
}
