/*
 * Fills a text mesh with a prefix plus one MissionInfos field, chosen by name through reflection,
 * taken from the owning stripe.
 */
using UnityEngine;

public class MissionItemDescription : MonoBehaviour, IMission_Component {

	private MissionStripe myMaster;
	private tk2dTextMesh text;
	[SerializeField]
	private string prefix;
	[SerializeField]
	private string fieldToRepresent = "description";
	private System.Type infoType;

	public void init(MissionStripe item) {
		myMaster = item;
		text = GetComponent<tk2dTextMesh> ();
		infoType = typeof(MissionInfos);
	}

	public void update() {
		if (text != null) {
			// fieldToRepresent must name a public string field of MissionInfos, or this line
			// throws.
			text.text = prefix + (string) infoType.GetField(fieldToRepresent).GetValue(myMaster.infos);
			text.Commit ();
		}
	}
	
	public void newMission() {
		update ();
	}
	
	public void highlight() {}
}
