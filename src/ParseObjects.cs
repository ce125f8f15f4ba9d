/*
 * Reads an XML text asset from Resources and returns an ObjectItem for each Item element whose
 * group text equals the requested group name.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Xml;

public class ParseObjects
{
    private List<ObjectItem> itemList;

    public ParseObjects()
    {
    }

    public List<ObjectItem> parseObjects(string xmlPath, string groupName)
    {
        // A fresh list is made on each call, so a list returned earlier is left as it was.
        itemList = new List<ObjectItem>();
        XmlDocument document = new XmlDocument();
        // With no resolver, external entities and DTD references are not fetched while the text is
        // loaded.
        document.XmlResolver = null;
        TextAsset textAsset = (TextAsset)Resources.Load(xmlPath, typeof(TextAsset));
        document.LoadXml(textAsset.text);

        XmlNodeList xnList = document.GetElementsByTagName("Item");

        foreach (XmlNode xn in xnList)
        {
            // Every Item element needs id, name, group, shape, cweight, color, pattern and version
            // children: a missing one makes the indexer return null and the read throw, and id
            // must parse as an integer.
            int id = int.Parse(xn["id"].InnerXml);
            string name = xn["name"].InnerText;
            string group = xn["group"].InnerText;
            string shape = xn["shape"].InnerText;
            string colorWeight = xn["cweight"].InnerText;
            string color = xn["color"].InnerText;
            string pattern = xn["pattern"].InnerText;
            string version = xn["version"].InnerText;

            // Equals is ordinal and case-sensitive, so groups must match exactly.
            if (group.Equals(groupName))
            {
                itemList.Add(new ObjectItem(id, name, group, shape, colorWeight, color, pattern, version));
            }
        }
        return itemList;
    }
}
