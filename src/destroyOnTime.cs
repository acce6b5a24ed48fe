using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Removes its own GameObject timeToDestroy seconds after Start; WaitForSeconds uses scaled time,
/// so a zero timeScale stalls it.
/// </summary>
public class destroyOnTime : MonoBehaviour
{
    public float timeToDestroy = 1;
    // Start is called before the first frame update
    void Start()
    {
        StartCoroutine(waitAndDestroy());
    }

    public IEnumerator waitAndDestroy()
    {
        yield return new WaitForSeconds(timeToDestroy);
        Destroy(gameObject);
    }
}
