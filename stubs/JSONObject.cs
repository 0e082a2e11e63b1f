// Stand-in for the JSONObject library, over System.Text.Json.
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;

public class JSONObject
{
	JsonElement element;

	public JSONObject(string pText) : this(JsonDocument.Parse(pText).RootElement) { }
	JSONObject(JsonElement pElement) { element = pElement; }

	public JSONObject this[string pKey] => element.TryGetProperty(pKey, out JsonElement value) ? new JSONObject(value) : null;
	public List<JSONObject> list => element.EnumerateArray().Select(e => new JSONObject(e)).ToList();
	public List<string> keys => element.EnumerateObject().Select(p => p.Name).ToList();
	public string str => element.GetString();
	public float n => element.GetSingle();
	public override string ToString() => element.GetRawText();
}
