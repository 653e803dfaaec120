/*
 * An enemy head that leads a chain of SnakePart followers. The first init2 spawns numParts parts,
 * each following the one before it; later inits only re-init them. Every update moves the head and
 * then updates every part. The head steers toward random points near the edge it is heading to,
 * with a sine wobble on vertical speed. die clears the main update and sets isDestroying, so
 * similiDestroy only hides the head until destroyEnd runs the full cleanup.
 */
#region

using UnityEngine;

#endregion
public class SnakeHead : BasicEnemy {
    Vector3 target;
    int curDirChange;
    [SerializeField]
    int maxDirChange;

    SnakePart[] parts;

    [SerializeField]
    GameObject myTailClass;
    public float partsFollowDistance = 45;
    public int numParts = 5;
    bool goingLeft;
    bool isDestroying;
    float reference;

    public override void init() {
        base.init();
    }

    void spawnChenilleParts() {
        parts = new SnakePart[numParts];
        int i = numParts;
        Transform toFol = transform;
        var nextPos = transform.position;
        nextPos.z += 0.01f;
        int cptCollider = 2;
        // Parts are filled from the last index down, so parts[numParts - 1] follows the head
        // directly and each lower index follows the one above it.
        while (i-- > 0) {
            parts[i] = spawnPart(toFol);
            parts[i].transform.position = nextPos;
            // The part nearest the head has its collider off and the next gets radius 18; the rest
            // keep their prefab setting.
            if (cptCollider > 0) {
                var col = parts[i].GetComponent<SphereCollider>();
                if (cptCollider == 2) {
                    col.enabled = false;
                } else {
                    col.radius = 18;
                }
                cptCollider--;
            }
            // Each part sits a little further back in z than the one before it.
            nextPos.z += 0.001f;
            toFol = parts[i].transform;
            // Parts are reparented to the head's parent, so they move only through their own
            // following.
            toFol.parent = transform.parent;
        }
    }

    SnakePart spawnPart(Transform toFol) {
        GameObject o = Instantiate(myTailClass) as GameObject;
        var part = o.GetComponent<SnakePart>();
        o.GetComponent<ColliderContainer>().setMediator(this);
        part.myDistance = partsFollowDistance;
        part.myMaster = this;
        part.iFollow = toFol;
        part.init();
        return part;
    }

    public override void update() {
        Vector3 p = myTrans.position;
        if ((curDirChange -= 1) <= 0) {
            target = getNewTarget();
            target = (target - p).normalized*aX;
            curDirChange = maxDirChange;
        }

        // The phase advances 0.04 per frame, adding a vertical wobble of up to 0.2 on top of the
        // steering.
        vY += Mathf.Sin(reference)*0.2f;
        reference += 0.04f;

        vX += target.x;
        vY += target.y;
        // Above y -400 the head re-aims on every frame until it drops back down.
        if (p.y > - 400) {
            curDirChange = 1;
        }

        // Inside 150 units of either edge the head turns back, and the next target is taken near
        // the opposite edge.
        if (p.x > maxX - 150) {
            goingLeft = true;
        } else if (p.x < minX + 150) {
            goingLeft = false;
        }

        base.update();

        int i = parts.Length;
        while (i-- > 0) {
            parts[i].update();
        }
    }

    Vector3 getNewTarget() {
        Vector3 point;

        if (goingLeft) {
            // Going left, the target is 10 to 50 units inside minX, at a height between -400 and
            // -575; going right, it mirrors this against maxX.
            point = new Vector3(Random.Range(minX + 10, minX + 50), Random.Range(-400, -575));
        } else {
            point = new Vector3(Random.Range(maxX - 50, maxX - 10), Random.Range(-400, -575));
        }

        return point;
    }

    protected override void outOfScreen() {
        if (myTrans.position.y < -900) {
            base.outOfScreen();
        } else {
            getNewTarget();
        }
    }

    protected override void die(MainChar player, string hurtType) {
        stopCasting();
        isDestroying = true;
        pup.SetUpdate(null, "mainUpdate");
        base.die(player, hurtType);
    }

    protected override void dieFeedback(string hurtType) {
        // The last index is the part right behind the head.
        parts[parts.Length - 1].onFollowerExploded();
        foreach (var snakePart in parts) {
            snakePart.onMasterExploded();
        }
        isDestroying = true;
        base.dieFeedback(hurtType);
    }

    protected override void similiDestroy() {
        // While a death is playing out, only the head is hidden and the parts are left alone.
        if (isDestroying == false) {
            base.similiDestroy();
            foreach (SnakePart snakePart in parts) {
                snakePart.similiDestroy();
            }
        } else {
            enabled = false;
            renderer.enabled = false;
            collider.enabled = false;
        }
    }

    protected override void commonInit() {
        base.commonInit();
        fX = 0.95f;
        fY = 0.95f;
        forceY = 0;
        aX = aY = 0.3f;
        reference = Random.value;
    }

    public override void init2() {
        // The starting direction comes from the sign of the initial horizontal speed, and the
        // first update re-aims at once.
        goingLeft = vX < 0;
        curDirChange = 1;
        base.init2();
        if (parts == null) {
            spawnChenilleParts();
        } else {
            int i = parts.Length;
            while (i-- > 0) {
                parts[i].similiInit();
            }
        }
    }

    /// <summary>
    /// Falls with vertical speed dropping by 2 per frame, is destroyed below y -1500, and keeps the
    /// parts following.
    /// </summary>
    protected override void retreat() {
        var p = transform.position;
        p.y += vY;
        vY -= 2.0f;
        transform.position = p;
        if (p.y < -1500) {
            similiDestroy();
        }
        int i = parts.Length;
        while (i-- > 0) {
            parts[i].update();
        }
    }

    internal void destroyEnd() {
        // Clearing the flag first makes similiDestroy take the full cleanup path that also
        // destroys the parts.
        isDestroying = false;
        similiDestroy();
    }
}
