/*
 * Keeps GameObjects loaded from Resources for reuse, in a static cache keyed by resource path.
 * instantiate hands out a cached idle object when one exists and otherwise loads a new one,
 * records its MonoBehaviours, renderers, colliders and IPoolable components, and snapshots the
 * updates and delays of any Puppet on it. pool disables all of that, moves the object out of view
 * and returns it to the cache. Unpool re-enables it, restores the Puppet's snapshot, and calls
 * similiInit on each IPoolable. preload builds an object the same way and pools it at once, so a
 * later instantiate can reuse it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using System.Linq.Expressions;

/// <summary>
/// Component that must be on the root of every prefab loaded through instantiate or preload,
/// because both read it with GetComponent right after loading.
/// </summary>
public class Pooled : MonoBehaviour {
    /// <summary>
    /// Idle objects by resource path, filled by PutInPool and emptied by instantiate, releaseType
    /// and clearPool; objects in use are not in it.
    /// </summary>
    private static Dictionary<string, List<GameObject>> cache = new Dictionary<string, List<GameObject>>();

    /// <summary>
    /// Held in reverse component order, so the reverse loops in Unpool call similiInit in component
    /// order: with IPoolable components A then B, init runs B, A and similiInit runs A, B.
    /// </summary>
    private IPoolable[] resetBeh;
    private Puppet puppet;
    /// <summary>
    /// Root MonoBehaviours only, plus the Behaviours appended by addGameObject; these are what pool
    /// and Unpool switch off and on.
    /// </summary>
    private Behaviour[] behaviours;
    /// <summary>
    /// Clones of the Puppet's delays taken at creation; Unpool clones them again, so each reuse
    /// starts from the snapshot times.
    /// </summary>
    private Dictionary<string, Delay> delayState;
    private Dictionary<string, Action> updateState;

    [System.NonSerialized]
    public bool pooled = false;
    /// <summary>
    /// Resource path this object was loaded from; PutInPool files the object under it.
    /// </summary>
    private string nameTag;
    /// <summary>
    /// True when renderers or colliders were found anywhere in the hierarchy, or after
    /// addGameObject; the arrays are only non-null when this is set.
    /// </summary>
    private bool isComplex = false;
    private Renderer[] renderers;
    private Collider[] colliders;

    public static GameObject instantiate(string name) {
        GameObject go = null;

        if (cache.ContainsKey(name)) {
            List <GameObject> l = cache[name];
            if (l.Count > 0) {
                // Takes the first idle object; RemoveAt(0) shifts the rest of the list down.
                go = l[0];
                l.RemoveAt(0);
            }          
        }

        if (go == null) {
            // A fresh object is not pooled yet, so the Unpool below is skipped for it.
            go = Instantiate(Resources.Load(name)) as GameObject;
            Pooled pool = go.GetComponent<Pooled>();
            pool.nameTag = name;

            MonoBehaviour[] v = go.GetComponents<MonoBehaviour>();
            pool.renderers = go.GetComponentsInChildren<Renderer>();
            pool.colliders = go.GetComponentsInChildren<Collider>();
            // GetComponentsInChildren includes the root, so with both arrays empty only the
            // single-component fallback in pool and Unpool remains.
            if (pool.renderers.Length > 0 || pool.colliders.Length > 0) {
                pool.isComplex = true;
            } else {
                pool.renderers = null;
                pool.colliders = null;
            }
            pool.behaviours = v;
            List<IPoolable> poolable = new List<IPoolable>();
            // Counts down from the last index; init runs on every IPoolable before the Puppet
            // snapshot, so updates and delays those init calls register are captured.
            for (int ii = v.Length; ii-- > 0; ) {

                if (v[ii] is IPoolable) {
                    IPoolable i = (IPoolable)v[ii];
                    poolable.Add(i);
                    i.init();
                }
            }
            pool.resetBeh = poolable.ToArray();
            Puppet puppet = go.GetComponent<Puppet>();
            if (puppet != null) {
                pool.set(puppet);
            }
        } else {         
            Pooled pool = go.GetComponent<Pooled>();
            pool.Unpool();
        }
        return go;
    }

    /// <summary>
    /// Copies the Puppet's current updates and delays; Unpool later writes these back into the
    /// Puppet after Puppet.Pool has cleared them.
    /// </summary>
    private void set(Puppet puppet) {
        this.puppet = puppet;
        updateState = new Dictionary<string, Action>(puppet.myUpdates);
        delayState = new Dictionary<string, Delay>();

        foreach (KeyValuePair<string, Delay> pair in puppet.myDelays) {
            delayState[pair.Key] = pair.Value.Clone();
        }
    }

    /// <summary>
    /// Same setup as the fresh-object path of instantiate, followed by pool, so the object goes
    /// straight into the cache.
    /// </summary>
    public static GameObject preload(string name) {
        GameObject go = Instantiate(Resources.Load(name)) as GameObject;
        Pooled pool = go.GetComponent<Pooled>();
        pool.nameTag = name;

        MonoBehaviour[] v = go.GetComponents<MonoBehaviour>();
        pool.renderers = go.GetComponentsInChildren<Renderer>();
        pool.colliders = go.GetComponentsInChildren<Collider>();
        if (pool.renderers.Length > 0 || pool.colliders.Length > 0) {
            pool.isComplex = true;
        } else {
            pool.renderers = null; 
            pool.colliders = null;
        }
        pool.behaviours = v;
        List<IPoolable> poolable = new List<IPoolable>();
        for (int ii = v.Length; ii-- > 0; ) {

            if (v[ii] is IPoolable) {
                IPoolable i = (IPoolable)v[ii];
                poolable.Add(i);
                i.init();
            }
        }
        pool.resetBeh = poolable.ToArray();
        Puppet puppet = go.GetComponent<Puppet>();
        if (puppet != null) {
            pool.set(puppet);
        }

        go.GetComponent<Pooled>().pool();
        return go;
    }

    public void pool() {
        pool(false);
    }

    /// <summary>
    /// With fakePool true the object is disabled and marked pooled but not cached, so instantiate
    /// never hands it out; Unpool still revives it.
    /// </summary>
    public void pool(bool fakePool) {
        if (!pooled) {
            // Puppet.Pool runs first and clears its delays, updates and tweens before its
            // Behaviours are disabled.
            if (puppet) {
                puppet.Pool();
            }
            for (int ii = behaviours.Length; ii-- > 0; ) {
                behaviours[ii].enabled = false;
            }

            pooled = true;
            // Parks the object far from the scene while idle.
            gameObject.transform.position = new Vector3(-1000, -1000, -1000);
            if (!fakePool) {
                PutInPool(this);
            }
            if (isComplex) {                
                poolComplex();
                return;
            }
            if (renderer) {
                renderer.enabled = false;
            }
            if (collider) { 
                collider.enabled = false;
            }
        }
    }

    private void poolComplex() {
        for (int ii = renderers.Length; ii-- > 0; ) {
            renderers[ii].enabled = false;
        }
        for (int ii = colliders.Length; ii-- > 0; ) {
            colliders[ii].enabled = false;
        }
    }

    /// <summary>
    /// A new path gets a list with capacity 1000.
    /// </summary>
    static private void PutInPool(Pooled obj) {
        String name = obj.nameTag;
        List<GameObject> gos;
        if (cache.ContainsKey(name)) {
            gos = cache[name];
        } else {
            gos = new List<GameObject>(1000);
            cache[name] = gos;
        }
        gos.Add(obj.gameObject);
    }

    /// <summary>
    /// A second call is a no-op while pooled is false.
    /// </summary>
    public void Unpool() {
        if (pooled) {            
            if (puppet) {
                // Fresh dictionaries and fresh Delay clones, so the snapshot itself is never
                // counted down or run.
                puppet.myUpdates = new Dictionary<string, Action>(updateState);
                puppet.myDelays = new Dictionary<string, Delay>();

                foreach (KeyValuePair<string, Delay> pair in delayState) {
                    puppet.myDelays[pair.Key] = pair.Value.Clone();
                }              
                
                // Called after the restore, so Puppet.Unpool resumes the restored updates.
                puppet.Unpool();
            }
            for (int ii = behaviours.Length; ii-- > 0; ) {
                behaviours[ii].enabled = true;
            }

            pooled = false;
            if (isComplex) {
                getFromPoolComplex();
                return;
            }
            if (renderer) {
                renderer.enabled = true;
            }
            if (collider) {
                collider.enabled = true;
            }
            // The complex branch returned early, so getFromPoolComplex does the same similiInit
            // pass for that path.
            for (int ii = resetBeh.Length; ii-- > 0; ) {
                resetBeh[ii].similiInit();
            }
        }
    }

    private void getFromPoolComplex() {
        for (int ii = renderers.Length; ii-- > 0; ) {
            renderers[ii].enabled = true;
        }
        for (int ii = colliders.Length; ii-- > 0; ) {
            colliders[ii].enabled = true;
        }
        for (int ii = resetBeh.Length; ii-- > 0; ) {
            resetBeh[ii].similiInit();
        }
    }

    /// <summary>
    /// Appends the Behaviours of extra objects so pool and Unpool toggle them too. It also sets
    /// isComplex, and Unpool then reads renderers and colliders, so null ones become empty.
    /// </summary>
    public void addGameObject(params GameObject[] gos) {
        int ii = gos.Length;
        List<Behaviour> allBehaviour = new List<Behaviour>();

        while (ii-- > 0) {
            GameObject g = gos[ii];
            allBehaviour.AddRange(g.GetComponents<Behaviour>());
        }


        Behaviour[] newBeh = allBehaviour.ToArray();
        Behaviour[] mainBeh = new Behaviour[newBeh.Length + behaviours.Length];
        renderers = renderers ?? new Renderer[0];
        colliders = colliders ?? new Collider[0];

        // Old Behaviours come first, then the ones from the added objects, in the order collected.
        Array.Copy(behaviours, mainBeh, behaviours.Length);
        Array.Copy(newBeh, 0, mainBeh, behaviours.Length, newBeh.Length);

        behaviours = mainBeh;
        isComplex = true;
    }

    public void addGameObject(GameObject go) {

        Behaviour[] newBeh = go.GetComponents<Behaviour>();
        Behaviour[] mainBeh = new Behaviour[newBeh.Length + behaviours.Length];
        renderers = renderers ?? new Renderer[0];
        colliders = colliders ?? new Collider[0];

        Array.Copy(behaviours, mainBeh, behaviours.Length);
        Array.Copy(newBeh, 0, mainBeh, behaviours.Length, newBeh.Length);

        behaviours = mainBeh;
        isComplex = true;
    }

    /// <summary>
    /// Destroys only idle objects cached under that path; objects currently handed out stay alive
    /// and, when pooled later, start a new list.
    /// </summary>
    public static void releaseType(string type) {
        List<GameObject> gos;

        if (cache.TryGetValue(type, out gos)) {
            foreach (GameObject go in gos) {
                Destroy(go);
            }
            cache.Remove(type);
        }
    }

    internal static void clearPool() {
        foreach (var pair in cache) {
            List<GameObject> gos = pair.Value;
            foreach (GameObject go in gos) {
                UnityEngine.Object.Destroy(go);
            }
        }
        cache.Clear();
        // Runs a full garbage collection after the destroyed objects' references are dropped from
        // the cache.
        GC.Collect();
    }
}
