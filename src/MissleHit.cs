/*
 * Mutes this object's AudioSource at startup when the shared Sounds.sound flag is false.
 */
using UnityEngine;

public class MissleHit : MonoBehaviour
{
    private int rand;
    void Start()
    {
        // The flag is read only once in Start, so later changes to it don't affect this object.
        if (!Sounds.sound)
        {
            gameObject.GetComponent<AudioSource>().mute = true;
        }
    }
    void Update()
    {

    }
    void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.name == "Model_Vehicles_Tank")
        {
        }
    }
}
