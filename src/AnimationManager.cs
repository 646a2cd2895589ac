/*
 * Marks a pack bought by storing 1 under its GameObject's name in PlayerPrefs.
 */
using UnityEngine;

public class AnimationManager : MonoBehaviour
{
    public void Buy(GameObject pack)
    {
        PlayerPrefs.SetInt(pack.name, 1);
    }
}
