/*
 * A clickable UI element that, on init, makes sure it has a trigger BoxCollider fitted to its
 * mesh, looks up a method on the FPI instance by name through reflection, joins its group, and
 * subscribes to caller messages that switch its collider on or off, either for every button or by
 * tag. Selecting it invokes that method with the button as the only argument, then SendMessage
 * highlights this button and unhighlights the rest of its group. The available property gates
 * selection and sends onAvailable or onUnavailable. OnDestroy undoes the subscriptions and the
 * group membership that init set up.
 */
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
public class Button : UI
{
    public string group = "";
    public string tag = "";
    [SerializeField] public string selectFunction;
    private MethodInfo SF;
    FPI fpi;
    bool _available =  true;

    public override void init()
    {
        base.init();
        init2();
        fpi = FPI.instance;
        // GetMethod finds only public methods, so selectFunction must name a public method of
        // FPI's type that accepts one Button argument. If no method matches, SF stays null and the
        // later Invoke calls throw.
        SF = fpi.GetType().GetMethod(selectFunction);

        if(group != "")
            addButtonToGroup(this, group);
        
        // These handlers only toggle the collider, so a disabled button stays visible but no
        // longer receives clicks.
        caller.Listen("disableAllBut", onDisableAllBut);
        caller.Listen("disableAll", onDisableAll);
        caller.Listen("disableTag", onDisableTag);
        caller.Listen("enableTag", onEnableTag);
        caller.Listen("enableAll", onEnableAll);
    }
    void onEnableAll()
    {
        GetComponent<BoxCollider>().enabled = true;
    }
    /// <summary>
    /// Enables every button whose tag matches the value; buttons with other tags keep their
    /// current state.
    /// </summary>
    void onEnableTag(string val)
    {
        if(tag == val)
            GetComponent<BoxCollider>().enabled = true;
    }
    void onDisableAll()
    {
        GetComponent<BoxCollider>().enabled = false;
    }
    /// <summary>
    /// Disables every button except those whose tag equals the value.
    /// </summary>
    void onDisableAllBut(string val)
    {
        if (tag != val)
            GetComponent<BoxCollider>().enabled = false;
    }
    void onDisableTag(string val)
    {
        if(tag == val)
            GetComponent<BoxCollider>().enabled = false;
    }
    void init2()
    {
        MeshRenderer mr = GetComponent<MeshRenderer>();
        BoxCollider collider = gameObject.GetComponent<BoxCollider>();
        // A collider that is already present is kept as it is. Only a new one is sized from the
        // MeshRenderer, which must then exist.
        if(collider == null)
        {
            collider = gameObject.AddComponent<BoxCollider>();
            collider.isTrigger = true;
            // The center is the mesh bounds' world center minus this object's world position.
            collider.center = mr.bounds.center - transform.position;

            // Bounds are in world space; dividing by lossy scale turns them into this
            // object's local space. With localScale 1 under a parent scaled 2, an extent of 4 becomes 2.
            Vector3 size = mr.bounds.extents;
            size.x /= mr.transform.lossyScale.x;
            size.y /= mr.transform.lossyScale.y;
            size.z /= mr.transform.lossyScale.z;

            collider.extents = size;
        }
    }
    /// <summary>
    /// The int overload serves SendMessage callers. It only invokes the function and sends no
    /// highlight messages.
    /// </summary>
    protected virtual void select(int fromSendMessage)
    {
        if(_available)
            SF.Invoke(fpi, new object[]{ this });
    }
    void OnMouseDown()
    {
    }
    
    /// <summary>
    /// Unlike select, invoke ignores _available.
    /// </summary>
    public void invoke()
    {
        SF.Invoke(fpi, new object[]{ this });
    }
    
    public virtual void select(bool instant = false)
    {
        if(_available)
        {
            SF.Invoke(fpi, new object[]{ this });
            // The select function runs before the group receives its highlight and unhighlight
            // messages.
            SendMessage("selected", SendMessageOptions.DontRequireReceiver);

            if(group != "")
            {
                // The group is indexed directly, so it must have been registered when init ran
                // addButtonToGroup.
                foreach(Button b in UI.buttonGroups[group])
                {
                    if(b != this)
                        b.SendMessage("unhighlight", instant, SendMessageOptions.DontRequireReceiver);
                    else
                        b.SendMessage("highlight", instant, SendMessageOptions.DontRequireReceiver);
                }
            }
        }
    }
    
    public bool available
    {
        get
        {
            return _available;
        }
        set
        {
            if(value != _available)
            {
                // SendMessage does not reach inactive objects. The object is therefore briefly
                // activated and, if an ancestor is inactive, detached to the root, so that
                // onAvailable or onUnavailable is delivered. Its active state and parent are then
                // restored.
                bool isActive = gameObject.activeSelf;
                if(!isActive)
                	gameObject.SetActive(true);

                bool isActiveInHierarchy = gameObject.activeInHierarchy;
                Transform parent = transform.parent;
               
                if(!isActiveInHierarchy)
                 transform.parent = null;
                
                if(value)
                  SendMessage("onAvailable", SendMessageOptions.DontRequireReceiver);
                else
                  SendMessage("onUnavailable", SendMessageOptions.DontRequireReceiver);

                gameObject.SetActive(isActive);

                if(!isActiveInHierarchy)
                  transform.parent = parent;
            }
            // The flag is assigned even when it is unchanged, but the messages are sent only when
            // it changes.
            _available = value;
        }
    }
    void OnDestroy()
    {
        // The events and handlers must match the Listen calls in init, so that the caller never
        // invokes a destroyed button.
        caller.CancelListen("disableAllBut", onDisableAllBut);
        caller.CancelListen("disableAll", onDisableAll);
        caller.CancelListen("disableTag", onDisableTag);
        caller.CancelListen("enableTag", onEnableTag);
        caller.CancelListen("enableAll", onEnableAll);

        if(group != "")
        {
            UI.buttonGroups[group].Remove(this);
        }
    }
}
