// Replacement of the save library's JSON level serializer (LevelSerializer, JSONLevelSerializer,
// JSONLevelLoader), on Newtonsoft.Json: an object is written as its name and, for each of the game's
// components, its type name and the fields Unity would store.
using System;
using System.Collections.Generic;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using UnityEngine;
using Object = UnityEngine.Object;

public class LevelSerializer {
	/// <summary>The key the game keeps its save under.</summary>
	public static string PlayerName { get; set; } = "";
}

public class JSONLevelLoader : MonoBehaviour {
	/// <summary>The object the load built.</summary>
	public GameObject Last;
}

public static class JSONLevelSerializer {
	static JsonSerializer serializer = JsonSerializer.Create(new JsonSerializerSettings {
		ContractResolver = new UnityFields(),
		ObjectCreationHandling = ObjectCreationHandling.Replace
	});

	public static string SaveObjectTree(this GameObject rootOfTree){
		var components = new JArray();
		foreach(var c in rootOfTree.GetComponents<Component>()){
			if(c.GetType().Namespace == "UnityEngine")
				continue;
			components.Add(new JObject { { "type", c.GetType().Name }, { "fields", JObject.FromObject(c, serializer) } });
		}
		return new JObject { { "name", rootOfTree.name }, { "components", components } }.ToString(Formatting.None);
	}

	/// <summary>Builds a new object from SaveObjectTree's text, then calls back at once.</summary>
	public static void LoadObjectTree(this string data, Action<JSONLevelLoader> onComplete = null){
		var tree = JObject.Parse(data);
		var go = new GameObject((string)tree["name"]);
		foreach(JObject c in tree["components"]){
			var component = go.AddComponent((string)c["type"]);
			using(var reader = c["fields"].CreateReader())
				serializer.Populate(reader, component);
		}
		var loader = new GameObject("JSONLevelLoader").AddComponent<JSONLevelLoader>();
		loader.Last = go;
		if(onComplete != null)
			onComplete(loader);
		Object.Destroy(loader.gameObject);
	}

	// Unity's rule: public fields and [SerializeField] private ones, not [NonSerialized], static or
	// readonly, and no references to engine objects (nor delegates); properties are not stored.
	class UnityFields : DefaultContractResolver {
		protected override IList<JsonProperty> CreateProperties(Type type, MemberSerialization memberSerialization){
			var list = new List<JsonProperty>();
			for(var t = type; t != null && !(t.Namespace == "UnityEngine" && typeof(Object).IsAssignableFrom(t)); t = t.BaseType){
				foreach(var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)){
					if(f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute), false) || IsReference(f.FieldType)
						|| !(f.IsPublic || f.IsDefined(typeof(SerializeField), true)))
						continue;
					var p = CreateProperty(f, memberSerialization);
					p.Readable = p.Writable = true;
					list.Add(p);
				}
			}
			return list;
		}

		static bool IsReference(Type t){
			if(t.IsArray)
				return IsReference(t.GetElementType());
			if(t.IsGenericType)
				foreach(var a in t.GetGenericArguments())
					if(IsReference(a))
						return true;
			return typeof(Object).IsAssignableFrom(t) || typeof(Delegate).IsAssignableFrom(t);
		}
	}
}
