/*
 * Scene-side weapon component holding the transforms for bullet spawn, muzzle flash, bolt and
 * cartridge. Awake reuses an existing AudioSource or adds one, and Start turns looping off.
 */
using UnityEngine;
using TMPro;
using UnityEngine.Rendering;
using Unity.VisualScripting;

public class WeaponController : MonoBehaviour
{
    [SerializeField] public Transform bulletSpawnPosition;
    [SerializeField] public Transform muzzleFlashPosition;
    [SerializeField] public GameObject bolt;
    [SerializeField] public Transform cartridge;

    public AudioSource audioSource;

    void Awake()
    {
        audioSource = gameObject.GetComponent<AudioSource>();

        if(audioSource == null)
        {
            audioSource = gameObject.AddComponent<AudioSource>();
        }
    }

    // Start is called before the first frame update
    void Start()
    {
        audioSource.loop = false;
    }
}
