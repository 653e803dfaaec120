/*
 * A laser beam owned by a Skeleton and driven by tk2d animation callbacks. init2 plays appear with
 * colliders off; when appear finishes, the beam plays its sound, loops and turns colliders on. end
 * plays disappear with colliders off and then hides itself. destroy hides it at once. create must
 * run first, because it caches the sprite and colliders and routes the child collider containers
 * to the skeleton.
 */
#region

using UnityEngine;

#endregion

public class SkeletonLaser : BasicEntity {
    tk2dAnimatedSprite sprite;
    Collider[] cols;

    void Start() {
    }

    public void create(ICollidable skel) {
        foreach (ColliderContainer theCol in GetComponentsInChildren<ColliderContainer>()) {
            theCol.setMediator(skel);
        }
        sprite = GetComponent<tk2dAnimatedSprite>();
        cols = GetComponentsInChildren<Collider>();
    }

    void onAnimFinishComplete(tk2dAnimatedSprite sprite, int clipId) {
        AudioController.Play("laser_beam");
        sprite.Play("loop");
        // Clearing the delegate stops further loop completions from replaying the sound.
        sprite.animationCompleteDelegate = null;
        foreach (var col in cols) {
            col.enabled = true;
        }
    }


    public void init2() {
        enabled = true;
        renderer.enabled = true;
        sprite.enabled = true;
        sprite.Play("appear");
        sprite.animationCompleteDelegate = onAnimFinishComplete;
        foreach (var col in cols) {
            col.enabled = false;
        }
    }

    public void end() {
        sprite.Play("disappear");
        sprite.animationCompleteDelegate = finish;
        foreach (var col in cols) {
            col.enabled = false;
        }
    }

    public void destroy() {
        foreach (var col in cols) {
            col.enabled = false;
        }
        // Removing the delegate keeps a pending appear or finish callback from running after the
        // beam is hidden.
        sprite.animationCompleteDelegate = null;
        sprite.enabled = false;
        enabled = false;
        renderer.enabled = false;
    }

    void finish(tk2dAnimatedSprite sprite, int clipId) {
        sprite.animationCompleteDelegate = null;
        sprite.enabled = false;
        enabled = false;
        renderer.enabled = false;
    }
}
