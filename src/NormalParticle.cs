/*
 * A particle that, on each update, adds constant forces to its velocity, damps it by fX and fY,
 * moves in its parent's space and spins by vR.
 */
using UnityEngine;

public class NormalParticle : BaseParticle {

    public float forceX;
    public float fX = 0.978f;
    public float fY = 0.980f;
    public float forceY = -0.5f;

    void Start() {
        myTrans = transform;
        par = transform.parent;
    }

    public override bool update() {
        vX += forceX;
        vY += forceY;
        vX *= fX;
        vY *= fY;
        transform.Translate(vX, vY, 0, par);
        transform.Rotate(0, 0, vR);
        // The particle counts as alive until its world y drops to -1000.
        return transform.position.y > -1000;
    }
}
