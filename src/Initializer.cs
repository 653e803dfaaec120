/*
 * Caches the sibling BasicLevel, then passes itself and main stats to GameMaster.init.
 */
using UnityEngine;

public class Initializer : MonoBehaviour
{
    [System.NonSerialized]
    public BasicLevel levelScript;
    void Awake()
    {
        levelScript = GetComponent<BasicLevel>();
        GameMaster.init(this, Master.stats.mainStats);
    }
}
