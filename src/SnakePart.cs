/*
 * Runs one segment of a chain that trails iFollow. init links the segment ahead to this one
 * through followsMe, so an explosion travels back along the chain. Each part falls, tells its
 * follower after a wait of 7, and bursts 4 later, and the last part calls myMaster.destroyEnd.
 * similiInit and similiDestroy reuse a part by showing it beside its leader or parking it
 * off-screen.
 */
using UnityEngine;

public class SnakePart : BasicEntity
{
    public Transform iFollow;

    public SnakePart followsMe;
    public SnakeHead myMaster;

    public float myDistance = 70;
    private tk2dSprite sprite;
    [SerializeField] private string[] variants;
    private ShadowCaster shad;

    public SnakePart()
    {
    }

    public override void init()
    {
        base.init();
        // The thing being followed may not be a SnakePart, for example the head, so the back-link
        // is set only when one exists.
        SnakePart partToFollow = iFollow.GetComponent<SnakePart>();
        shad = GetComponent<ShadowCaster>();
        if (partToFollow != null)
            partToFollow.followsMe = this;
        sprite = GetComponent<tk2dSprite>();
        commonInit();
    }

    public void onMasterExploded()
    {
        // Clears the mainUpdate handler and turns off collision, leaving the part where it is.
        pup.SetUpdate(null, "mainUpdate");
        collider.enabled = false;
    }

    public void onFollowerExploded()
    {
        explode();
    }

    private void fall()
    {
        Vector3 pos = myTrans.position;
        pos.y += vY;
        myTrans.position = pos;
        // Gravity of 0.82 is applied, then 1% damping. Starting from 0, vY becomes -0.8118 after
        // the first call.
        vY -= 0.82f;
        vY *= 0.99f;
    }

    private void explode()
    {
        vY = 0;
        pup.SetUpdate(fall, "mainUpdate");
        pup.WaitToDo(explode2, 7);
    }

    private void explode2()
    {
        if (followsMe != null)
            followsMe.onFollowerExploded();
        pup.WaitToDo(explode3, 4);
    }

    private void explode3()
    {
        GameObject exp = Pooled.instantiate("ExplosionGraph1");
        exp.transform.position = myTrans.position;
        exp.GetComponent<tk2dAnimatedSprite>().scale = new Vector3(0.75f, 0.75f, 1);
        AudioController.Play("boom_generic");
        pup.SetUpdate(null, "mainUpdate");
        similiDestroy();
        if (followsMe == null)
            myMaster.destroyEnd();
    }

    override public void update()
    {
        Vector3 snakePos = transform.position;
        Vector3 iFollowPos = iFollow.position;
        float difX = snakePos.x - iFollowPos.x;
        float difY = snakePos.y - iFollowPos.y;
        // The angle points from the leader to this part, so the target point sits on that line.
        float angle = Mathf.Atan2(difY, difX);

        float dist = Mathf.Sqrt(difX*difX + difY*difY);

        float cos = Mathf.Cos(angle);
        float sin = Mathf.Sin(angle);

        // The target is 0.3*myDistance from the leader, which is 21 units for the default of 70.
        float desiredX = iFollowPos.x + cos * myDistance * 0.3f;
        float desiredY = iFollowPos.y + sin * myDistance * 0.3f;

        // Past myDistance the part snaps to the target; otherwise it closes 20% of the gap on each
        // update.
        if (dist > myDistance)
        {
            snakePos.x = desiredX;
            snakePos.y = desiredY;
        }
        else
        {
            snakePos.x -= (snakePos.x - desiredX) * 0.2f;
            snakePos.y -= (snakePos.y - desiredY) * 0.2f;
        }
        myTrans.position = snakePos;

    }

    public void commonInit()
    {
        collider.enabled = true;
        enabled = true;
        renderer.enabled = true;
        // Picks a random sprite name from variants.
        sprite.spriteId = sprite.GetSpriteIdByName(variants[(int)(Random.value*variants.Length)]);
        pup.SetUpdate(null, "mainUpdate");
    }

    public void similiInit()
    {
        Vector3 followP = iFollow.position;
        Vector3 pos = transform.position;
        pos.x = followP.x;
        pos.y = followP.y;
        // Starts 10 units behind the master's direction of travel and 0.01 further along z than
        // its leader.
        if (myMaster.vX > 0)
            pos.x -= 10;
        else
            pos.x += 10;
        pos.z = followP.z+0.01f;
        transform.position = pos;
        commonInit();
        shad.visible = true;
    }

    public void similiDestroy()
    {
        enabled = false;
        renderer.enabled = false;
        // Moves the part to -1000, -1000 and keeps its z.
        transform.position = new Vector3(-1000, -1000, transform.position.z);
        shad.visible = false;
    }

}
