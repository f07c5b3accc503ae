/*
 * Plays clips by adding a new AudioSource component to this object for each call, and Update
 * removes each source once it has stopped. Projectile sounds get a volume based on the distance
 * from the player to whatever RaycastTarget's ray last hit. Other sounds play at full volume.
 * After Mute, no new clips start and finished sources are no longer cleaned up.
 */
using Baracuda.Monitoring;
using System.Collections.Generic;
using UnityEngine;


public class AudioManager : MonoBehaviour
{
    List<AudioSource> audioSourcesList = new List<AudioSource>();
    RaycastTarget raycastTarget;
    MyPlayer player;
    [SerializeField] public float maxRange = 15f;


    bool canPlay = true;
    float distance;
    void Awake()
    {
        this.StartMonitoring();
        raycastTarget = FindAnyObjectByType<RaycastTarget>();
        player = FindAnyObjectByType<MyPlayer>();
    }

    void Update()
    {
        if (canPlay)
        {
            if (audioSourcesList.Count > 0)
            {
                // Walks backward so that RemoveAt(i) only shifts entries that have already been
                // checked.
                for (int i = audioSourcesList.Count - 1; i >= 0; i--)
                {
                    AudioSource s = audioSourcesList[i];
                    if (!s.isPlaying)
                    {
                        Destroy(s);
                        audioSourcesList.RemoveAt(i);
                    }
                }
            }
        }
    }
    public void PlayAudioTest(AudioClip _clip, bool isProjectile)
    {
        if (canPlay)
        {
            AudioSource audioSource = gameObject.AddComponent<AudioSource>();
            RaycastHit hit = raycastTarget.GetTarget();

            // Kept in a field because GetVolume reads it, so it must be set before the volume is
            // chosen.
            distance = Vector3.Distance(player.gameObject.transform.position, hit.point);

            audioSource.clip = _clip;
            audioSource.loop = false;

            if (isProjectile)
            {
                audioSource.volume = GetVolume();
            }
            else
            {
                audioSource.volume = 1f;
            }

            audioSourcesList.Add(audioSource);
            audioSource.Play();
        }
    }
    public void Mute()
    {
        canPlay = false;
    }

    float GetVolume()
    {
        // Works out to maxRange / distance, clamped to 0..1. With maxRange 15, a distance of 30
        // gives 0.5, and any distance up to 15 gives 1.
        return Mathf.Clamp01(1 / (distance / maxRange));
    }
}
