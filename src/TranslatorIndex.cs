/*
 * Fills Translator's static index from an XML asset in Awake, so the entries exist before
 * Translator.Start on objects loaded alongside it. Each child of the document's last node is one
 * entry, keyed by its first attribute. Each of that entry's children holds one translation whose
 * first attribute is a locale code. The code is mapped to a Language name and parsed into a slot
 * of a seven-slot array; slots with no translation stay null, and Translator then shows the key
 * itself.
 */
using UnityEngine;
using System.Xml;
using System.Collections.Generic;
using System;

public class TranslatorIndex : MonoBehaviour {
	public TextAsset xml;
	private Dictionary<string,string> translatorTranslator = new Dictionary<string, string>();


	void Awake(){
		translatorTranslator.Add("en-US","english");
		translatorTranslator.Add("fr-FR","french");
		translatorTranslator.Add("de-DE","german");
		translatorTranslator.Add("es-ES","spanish");
		translatorTranslator.Add("it-IT","italian");
		translatorTranslator.Add("pt-BR","portuguese");

		XmlDocument doc = new XmlDocument();
		// Setting XmlResolver to null stops the parser from resolving external resources
		// referenced in the XML.
		doc.XmlResolver = null;
		doc.LoadXml(xml.text);
		XmlNodeList textNodes = doc.LastChild.ChildNodes;
		foreach (XmlNode item in textNodes) {
			string[] result = new string[7];
			foreach(XmlNode child in item.ChildNodes){
				// A locale code missing from the map throws KeyNotFoundException, and a name that
				// is not a Language value makes Enum.Parse throw.
				result[(int)((Language)Enum.Parse(typeof(Language),translatorTranslator[child.Attributes[0].InnerText]))] = child.InnerText;
			}
			// Dictionary.Add throws if a key repeats, whether within the XML or from a second load
			// into the same static index.
			Translator.index.Add(item.Attributes[0].InnerText,result);
		}
	}
}
