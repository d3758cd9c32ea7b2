/*
 * Rolls a physics die when Space is pressed and, every frame, shows in a UI text which face it
 * reads from a referenced object's rotation. Start caches the Rigidbody. The ground collision
 * callbacks set a flag that Update checks, so a roll can only start while the die touches a
 * Ground-tagged object. DiceValue runs every frame whether or not a roll happened, matching
 * rounded Euler angles against six poses.
 */
using UnityEngine;
using UnityEngine.UI;

public class Roll : MonoBehaviour
{
    [SerializeField]
    private GameObject GameObject;

    private Rigidbody _rigidbody;

    private bool _isGrounded;

    [SerializeField]
    private Text Value;

    private void Start()
    {
        _rigidbody = GetComponent<Rigidbody>();
    }

    private void Update()
    {
        if (Input.GetKeyUp(KeyCode.Escape))
        {
            Application.Quit();
        }

        // The torque axis is the cross product of a random vector with the body's world position,
        // so it depends on both. The upward impulse then lifts the die.
        if (Input.GetKeyDown(KeyCode.Space) && _isGrounded)
        {
            _rigidbody.AddTorque(Vector3.Cross(new Vector3(Random.value, Random.value, Random.value), _rigidbody.position) * 1000f);
            _rigidbody.AddForce(Vector3.up * 10f, ForceMode.Impulse);
        }

        DiceValue();
    }

    private void DiceValue()
    {
        Value.text = "Dice value:";

        var eulerAngles = GameObject.transform.localRotation.eulerAngles;
        // Angles are rounded and taken modulo 360, so 359.6 rounds to 360 and counts as 0. When no
        // pose matches, the text keeps the bare label set above.
        if (Mathf.RoundToInt(eulerAngles.x) == 270 && Mathf.RoundToInt(eulerAngles.z) % 360 <= 0)
        {
            Value.text = "Dice value: 1";
        }
        if (Mathf.RoundToInt(eulerAngles.x) % 360 <= 0 && Mathf.RoundToInt(eulerAngles.z) == 180)
        {
            Value.text = "Dice value: 2";
        }
        if (Mathf.RoundToInt(eulerAngles.x) % 360 <= 0 && Mathf.RoundToInt(eulerAngles.z) == 270)
        {
            Value.text = "Dice value: 3";
        }
        if (Mathf.RoundToInt(eulerAngles.x) % 360 <= 0 && Mathf.RoundToInt(eulerAngles.z) == 90)
        {
            Value.text = "Dice value: 4";
        }
        if (Mathf.RoundToInt(eulerAngles.x) % 360 <= 0 && Mathf.RoundToInt(eulerAngles.z) % 360 <= 0)
        {
            Value.text = "Dice value: 5";
        }
        if (Mathf.RoundToInt(eulerAngles.x) == 90 && Mathf.RoundToInt(eulerAngles.z) % 360 <= 0)
        {
            Value.text = "Dice value: 6";
        }
    }

    private void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.CompareTag("Ground"))
        {
            _isGrounded = true;
        }
    }

    private void OnCollisionExit(Collision collision)
    {
        if (collision.gameObject.CompareTag("Ground"))
        {
            _isGrounded = false;
        }
    }
}
