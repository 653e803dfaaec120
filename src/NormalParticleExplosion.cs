/*
 * A pooled group of child particles that burst outward from this object's position and return to
 * the pool once none is alive. init records each child's local pose. explode wraps each child in a
 * BaseParticle once, gives it a velocity and spin, and reparents it to this object's parent.
 * Update advances the particles and pools the object when all report dead. stop restores the
 * original layout through similiInit before pooling. init must run before the first explode,
 * because initExplode reads items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class NormalParticleExplosion : MonoBehaviour, IPoolable {

    ParticlesListItem[] items;
    BaseParticle[] parts;
    public string particleBehaviour = "NormalParticle";
    public float explosionStrengthMin;
    public float explosionStrengthMax;
    public float explosionXForce;
    public float explosionYForce;
    public float rotationSpeed = 7;
    public float randomFactor;

    Pooled pool;

    public bool animatedSprites = false;
    public tk2dAnimatedSprite[] anims;

    public void explode(bool looksStraight = true, bool normalize = false) {
        // The looksStraight setter mirrors the object only when the value changes.
        this.looksStraight = looksStraight;
        initExplode(normalize);
        initParts(parts, normalize);
        if (animatedSprites) {
            foreach (tk2dAnimatedSprite anim in anims) {
                anim.Play();
            }
        }
    }

    protected virtual void initParts(BaseParticle[] parts, bool normalize = false) {
        int i = parts.Length;
        Vector3 origin = transform.position;
        while (i-- > 0) {
            BaseParticle p = parts[i];
            // The direction runs from the center to the particle, jittered by randomFactor and
            // biased by the explosion forces, then normalized and scaled by a random strength.
            // Example: a particle at (1,0) from the origin with no jitter and forces (0,1) gives
            // (1,1), normalized to about (0.707,0.707). Strength 10 then gives vX and vY of about
            // 7.07.
            Vector3 force = p.transform.position - origin;
            force.x += UnityEngine.Random.Range(-randomFactor, randomFactor);
            force.y += UnityEngine.Random.Range(-randomFactor, randomFactor);
            force += new Vector3(explosionXForce, explosionYForce);
            force.Normalize();
            Vector3 pos = p.transform.localPosition;
            // The local position's axes are weighted by the opposite explosion forces and
            // normalized. Spin is -(x+y)*rotationSpeed plus a random integer from -3 to 2 (the int
            // Range excludes its max), all halved.
            pos.x *= explosionYForce;
            pos.y *= explosionXForce;
            pos.Normalize();
            p.vR = ((pos.x + pos.y) * -rotationSpeed + UnityEngine.Random.Range(-3, 3))*0.5f;
            force *= UnityEngine.Random.Range(explosionStrengthMin, explosionStrengthMax);
            // Reparenting lets the particles move independently of this transform. similiInit
            // moves them back.
            p.transform.parent = transform.parent;
            p.vX = force.x;
            p.vY = force.y;
            if (normalize) p.transform.localScale = Vector3.one;
        }
    }

    private void initExplode(bool normalize = false) {
        // parts is built only on the first explode, so the normalize scaling below applies only
        // then. parts[i] matches items[i].
        if (parts == null) {
            parts = new BaseParticle[items.Length];
            if (animatedSprites) {
                anims = GetComponentsInChildren<tk2dAnimatedSprite>();
            }
            int i = items.Length;
            while (i-- > 0) {
                GameObject gparticle = items[i].transform.gameObject;
                parts[i] = gparticle.GetComponent<BaseParticle>();
                // Adds a component by the type name in particleBehaviour, NormalParticle by
                // default, when the child has no BaseParticle.
                if (parts[i] == null) parts[i] = (BaseParticle)gparticle.AddComponent(particleBehaviour);
                if (normalize) {
                    GameObject go = parts[i].gameObject;
                    // Copies this object's scale onto the sprite, and initParts resets the
                    // transform's local scale to one.
                    go.GetComponent<tk2dSprite>().scale = transform.localScale;
                }
            }
        }
    }

    public void init() {
        List<ParticlesListItem> iteritems = new List<ParticlesListItem>();
        pool = GetComponent<Pooled>();
        int i = transform.childCount;
        // Children are read in reverse, so items[0] is the last child.
        while (i-- > 0) {
            Transform child = transform.GetChild(i);
            ParticlesListItem pi = new ParticlesListItem(child, child.localPosition, child.localRotation);
            iteritems.Add(pi);
        }
        items = iteritems.ToArray();
    }

    public void similiInit() {
        // Puts each child back under this transform at its recorded pose and zeroes its velocity,
        // undoing what initParts changed.
        int i = items.Length;
        while (i-- > 0) {
            ParticlesListItem l = items[i];
            BaseParticle p = parts[i];
            l.transform.parent = transform;
            l.transform.localPosition = l.position;
            l.transform.localRotation = l.rotation;
            p.vX = 0;
            p.vY = 0;
        }
    }

    public void normalize() {
    }

    public virtual bool looksStraight {
        get {
            return _looksStraight;
        }
        set {
            // A change rotates the object 180 degrees about y and negates each child's local z.
            if (value != _looksStraight) {
                _looksStraight = value;
                Transform t = transform;
                Vector3 euler = t.localRotation.eulerAngles, npos;
                euler.y += 180;
                t.localRotation = Quaternion.Euler(euler);
                foreach (Transform child in t) {
                    npos = child.localPosition;
                    npos.z *= -1;
                    child.localPosition = npos;
                }
            }
        }
    }

    private bool _looksStraight = true;

    public void Update() {
        int i = parts.Length;
        int liveCount = 0;
        while (i-- > 0) {
            if (parts[i].update()) liveCount++;
        }
        // With no live particle left, the object returns to its pool and any animated sprites
        // stop.
        if (liveCount == 0) {
            pool.pool();
            if (animatedSprites) {
                foreach (tk2dAnimatedSprite anim in anims) {
                    anim.Stop();
                }
            }
        }
    }

    public void stop() {
        // Skipping an already pooled object avoids pooling it twice.
        if (!pool.pooled) {
            if (animatedSprites) {
                foreach (tk2dAnimatedSprite anim in anims) {
                    anim.Stop();
                }
            }
            similiInit();
            pool.pool();
        }
    }
}

/// <summary>
/// Pairs a child transform with the local position and rotation recorded by init, which similiInit
/// restores.
/// </summary>
public class ParticlesListItem{
    public Vector3 position;
    public Quaternion rotation;
    public Transform transform;

    public ParticlesListItem(Transform transform, Vector3 position, Quaternion rotation){
        this.transform = transform;
        this.position = position;
        this.rotation = rotation;
    }
}
