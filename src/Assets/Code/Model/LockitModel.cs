/*
 * Holds translated strings keyed by lower-cased id for one language. Entries come either from a
 * Lockit list or from an XML document of sentence elements, where the chosen language overrides
 * English fallback text. GetLockit looks up case-insensitively and returns "#" plus the id when an
 * entry is missing. InitialSetup becomes true only after the XML Setup has run.
 */
using System.IO;
using System.Collections.Generic;
using System.Xml;
using Assets.Code.Model.Proto;
using UnityEngine;
using Assets.Code.Enums;   

namespace Assets.Code.Model
{
    public class LockitModel
    {
        private readonly string DEFAULT_LANGUAGE_ID = "en";
        private string languageId;
        private Dictionary<string, string> lockits = new Dictionary<string, string>();

        public LockitModel(string languageId)
        {
            this.languageId = languageId;
        }

        /// <summary>
        /// Adds each entry with a non-empty value, overwriting any existing text for the same id.
        /// </summary>
        public void Setup(List<Lockit> lockits)
        {
            foreach (Lockit lockit in lockits)
            {
                if (!string.IsNullOrEmpty(lockit.value))
                {
                    AddLockit(lockit.id, lockit.value);
                }
            }
        }

        /// <summary>
        /// For each sentence element, reads child elements until its end tag: the element named
        /// after languageId is stored with overwrite, and "en" is stored only when the id has no
        /// entry yet. The chosen language therefore wins in either child order.
        /// </summary>
        public void Setup(string xmlString)
        {
            using (XmlReader reader = XmlReader.Create(new StringReader(xmlString)))
            {
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "sentence")
                    {
                        string id = reader.GetAttribute("id");
                        // Steps into the sentence's children before scanning them.
                        reader.Read();
                        while (!reader.EOF && !(reader.NodeType == XmlNodeType.EndElement && reader.Name == "sentence"))
                        {
                            if (reader.NodeType == XmlNodeType.Element)
                            {
                                if (reader.Name == languageId)
                                {
                                    AddLockit(id, reader.ReadElementContentAsString());
                                    // ReadElementContentAsString has already moved the reader past
                                    // the element, so the extra Read below is skipped to avoid
                                    // missing the next node.
                                    continue;
                                }
                                else if (reader.Name == DEFAULT_LANGUAGE_ID)
                                {
                                    AddLockit(id, reader.ReadElementContentAsString(), false);
                                    continue;
                                }
                            }
                            reader.Read();
                        }
                    }
                }
            }
            InitialSetup = true;
        }

        /// <summary>
        /// Ignores empty ids or values; without force an existing entry is kept. Keys are
        /// lower-cased and the two characters backslash and n become a newline, so id "Title" with
        /// value A\nB is stored under "title" as two lines.
        /// </summary>
        public void AddLockit(string id, string value, bool force = true)
        {
            if (!string.IsNullOrEmpty(id) && !string.IsNullOrEmpty(value))
            {
                if (force || !lockits.ContainsKey(id.ToLower()))
                {
                    lockits[id.ToLower()] = value.Replace("\\n", "\n");
                }
            }
        }

        /// <summary>
        /// id must not be null, as it is lower-cased for the lookup; an unknown id such as "Foo"
        /// yields "#Foo".
        /// </summary>
        public string GetLockit(string id)
        {
            string result = null;
            if (lockits != null && lockits.TryGetValue(id.ToLower(), out result))
            {
                return result;
            }
            return "#" + id;
        }

        public string LanguageId { get { return languageId; } }

        public bool InitialSetup
        {
            get;
            private set;
        }
    }
}
