/*
 * Watches the ParticleSystems on its own object and raises OnEndEvent once each time they go from
 * at least one playing to none playing. IsPlayOld starts true, so if none are playing on the first
 * Update the event fires then.
 */
using UnityEngine;
using System;
using SydeRel;

public class ParticleMonitoring : MonoBehaviour
{
    ParticleSystem[] targets;

    bool IsPlayOld = true;

    public event Action<ParticleSystem[]> OnEndEvent;

    void Awake()
    {
        targets = gameObject.GetComponents<ParticleSystem>();
    }
    void Update()
    {
        if (targets == null || targets.Length <= 0)
        {
            return;
        }

        bool IsPlay = false;
        foreach (var target in targets)
        {
            if (target.isPlaying)
            {
                IsPlay = true;
                break;
            }
        }

        if (!IsPlay && IsPlayOld)
        {
            OnEndEvent.Call(targets);
        }

        IsPlayOld = IsPlay;
    }
}
