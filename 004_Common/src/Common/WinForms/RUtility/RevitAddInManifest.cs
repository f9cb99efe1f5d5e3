/*
 * Reads a Revit add-in manifest file into three typed lists (applications, commands and DB
 * applications) and writes those lists back out as XML. Load parses the file and checks the root
 * and each AddIn child. It then sends each child, by its single attribute value, to a
 * CreateAndSave helper, which fills a new item through the Load helpers and appends it to the
 * matching list. SaveAs builds a new XmlDocument in the shared _document field with a RevitAddIns
 * root and one AddIn element per item, in the order applications, DB applications, commands, and
 * writes it indented to a .addin file. Every XML-writing helper creates elements through
 * _document, so it must run after SaveAs has replaced that document.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;


namespace ZENTANOR.Common.WinForms.RUtility
{
    public partial class RevitAddInManifest
    {
       
        /// <summary>
        /// Items with Type "Application"; AddInApplications returns this same list, so caller edits
        /// are what SaveAs writes.
        /// </summary>
        List<RevitAddInApplication> m_applications;

       
          /// <summary>
          /// Items with Type "Command"; SaveAsNewManifestFormat writes them after the other two
          /// lists.
          /// </summary>
          List<RevitAddInCommand> m_commands;

        
        /// <summary>
        /// Items with Type "DBApplication"; written between applications and commands.
        /// </summary>
        List<RevitAddInDBApplication> m_dbapplications;

        /// <summary>
        /// Path that Load reads and Save writes; SaveAs replaces it with the resolved full path
        /// after a successful write. It stays null for a manifest made with the parameterless
        /// constructor, so Save on such an instance throws ArgumentNullException from SaveAs.
        /// </summary>
        string m_fileFullName;

      
            /// <summary>
            /// Format flag stamped onto each item that Load creates; it starts false in both
            /// constructors and is changed through SetNewFormat.
            /// </summary>
            bool m_newFormatManifest = false;

        /// <summary>
        /// Directory-free file name returned by Name, kept in step with m_fileFullName.
        /// </summary>
        string m_fileName;

        /// <summary>
        /// Working XML document shared by load and save: Load replaces it with the parsed file,
        /// SaveAs replaces it with an empty document before building, and it is set to null when
        /// there is nothing to save.
        /// </summary>
        XmlDocument _document;

        /// <summary>
        /// In-memory manifest with no file: Name and FullName stay null until SaveAs succeeds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public RevitAddInManifest()
        {
            m_applications = new List<RevitAddInApplication>();
            m_commands = new List<RevitAddInCommand>();
            m_dbapplications = new List<RevitAddInDBApplication>();
            m_newFormatManifest = false;
        }

        /// <summary>
        /// Binds to a path without reading it; Load must be called to fill the lists. For
        /// "C:\AddIns\Tool.addin", m_fileName becomes "Tool.addin".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        internal RevitAddInManifest(string fileName)
        {
            m_fileName = System.IO.Path.GetFileName(fileName);
            m_fileFullName = fileName;
            m_applications = new List<RevitAddInApplication>();
            m_commands = new List<RevitAddInCommand>();
            m_dbapplications = new List<RevitAddInDBApplication>();
            m_newFormatManifest = false;
        }

        /// <summary>
        /// Routes an item to its list by runtime type, testing Command first. An item of none of
        /// the three types is ignored. No duplicate check happens here; Contains is the separate
        /// lookup for that.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        internal void AddRevitAddInItem(RevitAddInItem item)
        {
            if (item is RevitAddInCommand)
            {
                m_commands.Add(item as RevitAddInCommand);
            }
            else if (item is RevitAddInApplication)
            {
                m_applications.Add(item as RevitAddInApplication);
            }
            else if (item is RevitAddInDBApplication)
            {
                m_dbapplications.Add(item as RevitAddInDBApplication);
            }
        }

        /// <summary>
        /// Appends the properties shared by all item kinds as child elements in a fixed order:
        /// Assembly, AddInId, FullClassName, the suppressed warning, VendorId, VendorDescription.
        /// Each property that is null or empty is skipped, so no empty tags are written.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void AddStandardXmlNodes(XmlElement element, RevitAddInItem item)
        {
            if (!string.IsNullOrEmpty(item.Assembly))
            {
                XmlElement assemblyEl = _document.CreateElement("Assembly");
                assemblyEl.InnerText = item.Assembly;
                element.AppendChild(assemblyEl);
            }

            // The string from GetAddInId is written as given; on load, text that is not a Guid is
            // kept through SetAddInId, so such text can be written back.
            if (!string.IsNullOrEmpty(item.GetAddInId()))
            {
                XmlElement addinIdEl = _document.CreateElement("AddInId");
                addinIdEl.InnerText = item.GetAddInId();
                element.AppendChild(addinIdEl);
            }

            if (!string.IsNullOrEmpty(item.FullClassName))
            {
                XmlElement classEl = _document.CreateElement("FullClassName");
                classEl.InnerText = item.FullClassName;
                element.AppendChild(classEl);
            }

            // The warning is written only when it is not None. It uses the same element name that
            // LoadRevitAddInItem looks for, and stores the enum's name text so that
            // GetWarningTypeFromString can parse it back.
            if (item.SuppressedWarning != WarningType.None)
            {
                string suppressedWarning = item.SuppressedWarning.ToString();
                if (!string.IsNullOrEmpty(suppressedWarning))
                {
                    XmlElement warningEl = _document.CreateElement("__NO-SUCH-WARNING-TYPE");
                    warningEl.InnerText = suppressedWarning;
                    element.AppendChild(warningEl);
                }
            }

            if (!string.IsNullOrEmpty(item.VendorId))
            {
                XmlElement vendorElem = _document.CreateElement("VendorId");
                vendorElem.InnerText = item.VendorId;
                element.AppendChild(vendorElem);
            }

            if (!string.IsNullOrEmpty(item.VendorDescription))
            {
                XmlElement vendorDescriptionElem = _document.CreateElement("VendorDescription");
                vendorDescriptionElem.InnerText = item.VendorDescription;
                element.AppendChild(vendorDescriptionElem);
            }
        }

        /// <summary>
        /// Writes Name before the shared elements, so an application's first child is its name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void SaveApplication(XmlElement element, RevitAddInApplication item)
        {
            if (!string.IsNullOrEmpty(item.Name))
            {
                XmlElement nameEl = _document.CreateElement("Name");
                nameEl.InnerText = item.Name;
                element.AppendChild(nameEl);
            }

            AddStandardXmlNodes(element, item);
        }

        /// <summary>
        /// Unlike the application writers, the shared elements come first here, followed by the
        /// command-specific ones.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void SaveCommand(XmlElement element, RevitAddInCommand item)
        {
            AddStandardXmlNodes(element, item);

            if (!string.IsNullOrEmpty(item.Text))
            {
                XmlElement textEl = _document.CreateElement("Text");
                textEl.InnerText = item.Text;
                element.AppendChild(textEl);
            }

            if (!string.IsNullOrEmpty(item.Description))
            {
                XmlElement descEl = _document.CreateElement("Description");
                descEl.InnerText = item.Description;
                element.AppendChild(descEl);
            }

            if (!string.IsNullOrEmpty(item.LargeImage))
            {
                XmlElement imageEl = _document.CreateElement("LargeImage");
                imageEl.InnerText = item.LargeImage;
                element.AppendChild(imageEl);
            }

            if (!string.IsNullOrEmpty(item.LongDescription))
            {
                XmlElement lDescEl = _document.CreateElement("LongDescription");
                lDescEl.InnerText = item.LongDescription;
                element.AppendChild(lDescEl);
            }

            if (!string.IsNullOrEmpty(item.TooltipImage))
            {
                XmlElement toolTipEl = _document.CreateElement("ToolTipImage");
                toolTipEl.InnerText = item.TooltipImage;
                element.AppendChild(toolTipEl);
            }

            if (!string.IsNullOrEmpty(item.AvailabilityClassName))
            {
                XmlElement availabilityEl = _document.CreateElement("AvailabilityClassName");
                availabilityEl.InnerText = item.AvailabilityClassName;
                element.AppendChild(availabilityEl);
            }
            // Both enum values are turned into text so that one loop can write them. If ToString
            // gives a comma-separated list such as "A, B", it becomes two elements holding "A" and
            // "B". LoadRevitAddInCommand ORs each element back into the property.
            string visibilityMode = item.VisibilityMode.ToString();
            string discipline = item.Discipline.ToString();
            // Position decides the tag: index 0 becomes VisibilityMode and index 1 becomes
            // Discipline, so reordering this array would swap the element names.
            string[] allVariables = new String[] { visibilityMode, discipline };
            for (int variable = 0; variable < allVariables.Length; variable++)
            {
                if (string.IsNullOrEmpty(allVariables[variable]))
                {
                    continue;
                }
                bool isFirstElem = variable == 0;
                // The marker text is removed from the whole string before splitting on commas;
                // each piece is trimmed when written.
                string[] splittedVariable = allVariables[variable].Replace("ADD_TO_REVIT", "").Split(',');
                foreach (string varPart in splittedVariable)
                {
                    XmlElement variableEl;
                    if (isFirstElem)
                        variableEl = _document.CreateElement("VisibilityMode");
                    else
                        variableEl = _document.CreateElement("Discipline");
                    variableEl.InnerText = varPart.Trim();
                    element.AppendChild(variableEl);
                }
            }

            // Written as plain text; on load it is parsed as a LanguageType, and text that fails
            // to parse is kept as a string instead.
            if (!string.IsNullOrEmpty(item.LanguageTypeString))
            {
                XmlElement languageElem = _document.CreateElement("LanguageType");
                languageElem.InnerText = item.LanguageTypeString;
                element.AppendChild(languageElem);
            }
        }

        /// <summary>
        /// Same layout as SaveApplication: Name first, then the shared elements.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void SaveDBApplication(XmlElement element, RevitAddInDBApplication item)
        {
            if (!string.IsNullOrEmpty(item.Name))
            {
                XmlElement nameEl = _document.CreateElement("Name");
                nameEl.InnerText = item.Name;
                element.AppendChild(nameEl);
            }

            AddStandardXmlNodes(element, item);
        }

        /// <summary>
        /// Checks the three lists in turn, stopping at the first match. Equality is whatever
        /// RevitAddInItemComparer defines, not reference identity.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        internal bool Contains(RevitAddInItem rtItem)
        {
            RevitAddInItemComparer comparer = new RevitAddInItemComparer();
            if (Enumerable.Contains(Enumerable.Cast<RevitAddInItem>(m_commands), rtItem, comparer) ||
                Enumerable.Contains(Enumerable.Cast<RevitAddInItem>(m_applications), rtItem, comparer) ||
                Enumerable.Contains(Enumerable.Cast<RevitAddInItem>(m_dbapplications), rtItem, comparer))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Fills the current _document, returning null when all three lists are empty. Example: 0
        /// applications, 0 commands and 0 DB applications give 0 + 0 = 0, which is below 1, so
        /// nothing is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private XmlDocument SaveAsNewManifestFormat()
        {
            // Check if Manifest contains something
            int length = m_commands.Count + m_dbapplications.Count;

            if ((m_applications.Count + length) < 1)
            {
                // No Addin in Manifest -> return nothing
                return null;
            }

            // A document holds only one root element, so this must run on the fresh document that
            // SaveAs creates; running it twice on the same document would fail when the second
            // root is appended.
            XmlNode node = _document.AppendChild(_document.CreateElement("RevitAddIns"));
            foreach (RevitAddInApplication item in m_applications)
            {
                // The element is attached to the root first and its children are filled in
                // afterwards; the Type attribute tells Load which list to rebuild it into.
                XmlElement element = _document.CreateElement("AddIn");
                element.SetAttribute("Type", "Application");
                node.AppendChild(element);
                SaveApplication(element, item);
            }
            foreach (RevitAddInDBApplication dBApplication in m_dbapplications)
            {
                XmlElement element2 = _document.CreateElement("AddIn");
                element2.SetAttribute("Type", "DBApplication");
                node.AppendChild(element2);
                SaveDBApplication(element2, dBApplication);
            }
            foreach (RevitAddInCommand item2 in m_commands)
            {
                XmlElement element3 = _document.CreateElement("AddIn");
                element3.SetAttribute("Type", "Command");
                node.AppendChild(element3);
                SaveCommand(element3, item2);
            }
            return _document;
        }

        /// <summary>
        /// Returns a new list in the order applications, commands, DB applications, which differs
        /// from the order SaveAs writes. It holds the same item references, so edits to items show
        /// up in the manifest, but adding to the list does not.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        internal List<RevitAddInItem> GetAllAddInItems()
        {
            List<RevitAddInItem> list = new List<RevitAddInItem>();
            if (m_applications.Count > 0)
            {
                list.AddRange(m_applications.ToArray());
            }
            if (m_commands.Count > 0)
            {
                list.AddRange(m_commands.ToArray());
            }
            if (m_dbapplications.Count > 0)
            {
                list.AddRange(m_dbapplications.ToArray());
            }
            return list;
        }

        /// <summary>
        /// Builds the user-facing text for the three Load format errors, naming the bad value and
        /// the expected ones. Any other error type gives null.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private string ComposeXmlFormatError(eXmlFormatErrorType eXmlFormatErrorType, string invalidValue)
        {
            switch (eXmlFormatErrorType)
            {
                case eXmlFormatErrorType.XmlContainInvalidRootType:
                    return string.Format("'{0}' is an Invalid Root Element Type. Element Type should be '{1}' (old or new style format).", invalidValue, "RevitAddIns");
                case eXmlFormatErrorType.XmlAddinHasInvalidElement:
                    return string.Format("'{0}' is an Invalid Element(old style format). Element Type should be '{1}'.", invalidValue, "AddIn");
                case eXmlFormatErrorType.XmlAddinHasInvalidAttributeValue:
                    return string.Format("'{0}' is an Invalid Attribute Value(new style format). Attribute Value should be '{1}', '{2}' or '{3}'.", invalidValue, "Application", "Command", "DBApplication");
                default:
                    return null;
            }
        }

        /// <summary>
        /// Trims the text and removes every "..." sequence. Example: " C:\a...\b.dll " becomes
        /// "C:\a\b.dll". Used for assembly and image paths.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private string SanitizeXmlString(string input)
        {
            string val = input.Trim();
            return val.Replace("...", "");
        }

        /// <summary>
        /// Resolves a path to an absolute one; a relative path resolves against the current
        /// directory. Any exception from the FileInfo constructor is rethrown as an
        /// ArgumentException whose message carries the original exception text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private string GetFullPath(string path)
        {
            FileInfo fileInfo = null;
            try
            {
                fileInfo = new FileInfo(path);
            }
            catch (Exception ex)
            {
                throw new ArgumentException(path + " is not a VALID path Ex: " + ex.ToString());
            }
            return fileInfo.FullName;
        }

        /// <summary>
        /// Rereads the file at m_fileFullName and rebuilds all three lists. The lists are cleared
        /// only after the root checks pass, so a bad root leaves the previous items in place. An
        /// error partway through the children leaves the lists partly filled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        internal void Load()
        {
            _document = new XmlDocument();
            using (TextReader textReader = new StreamReader(m_fileFullName))
            {
                // The file is parsed into an XDocument, and its CreateReader feeds the same
                // content into _document, which is what the later checks walk.
                XDocument manifest = System.Xml.Linq.XDocument.Load(textReader);
                textReader.Close();
                _document.Load(manifest.CreateReader());
                XmlElement documentElement = _document.DocumentElement;
                // Two root names are accepted: "RevitAddIns" and "Root". Any other name throws,
                // and the message names the rejected root.
                if (!documentElement.Name.Equals("RevitAddIns") && !documentElement.Name.Equals("Root"))
                {
                    throw new ArgumentException(ComposeXmlFormatError(eXmlFormatErrorType.XmlContainInvalidRootType, documentElement.Name));
                }
                // A root with no child nodes throws. A root that holds only comments passes this
                // check and loads zero items.
                if (documentElement.ChildNodes.Count == 0)
                {
                    throw new ArgumentException("XmlFormatError: Empty XML File! There are Some Useful Definition in XmlElement, Open existing Manifest Xml File or Create a New Manifest Xml File.");
                }
                m_applications.Clear();
                m_commands.Clear();
                m_dbapplications.Clear();
                foreach (XmlNode childNode in documentElement.ChildNodes)
                {
                    // Comments are skipped; any other child that is not an AddIn element throws
                    // below.
                    if (childNode.NodeType == XmlNodeType.Comment)
                    {
                        continue;
                    }
                    // Each AddIn must carry exactly one attribute, and only its value is checked.
                    // Example: <AddIn Type="Command"> goes to CreateAndSaveCommand, while <AddIn
                    // Type="Command" X="1"> throws.
                    if (!childNode.Name.Equals("AddIn") || childNode.Attributes.Count != 1)
                    {
                        throw new ArgumentException(ComposeXmlFormatError(eXmlFormatErrorType.XmlAddinHasInvalidElement, childNode.Name));
                    }
                    XmlAttribute xmlAttribute = childNode.Attributes[0];
                    if (xmlAttribute.Value.Equals("Application"))
                    {
                        CreateAndSaveApplication(childNode);
                    }
                    else if (xmlAttribute.Value.Equals("Command"))
                    {
                        CreateAndSaveCommand(childNode);
                    }
                    else if (xmlAttribute.Value.Equals("DBApplication"))
                    {
                        CreateAndSaveDBApplication(childNode);
                    }
                    else
                    {
                        throw new ArgumentException(ComposeXmlFormatError(eXmlFormatErrorType.XmlAddinHasInvalidAttributeValue, xmlAttribute.Value));
                    }
                }
            }
        }

        /// <summary>
        /// Fills the shared properties from the child elements of an AddIn node. The raw id string
        /// is reset first, so an id from an earlier load is not kept. When an element name repeats,
        /// the last one wins.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void LoadRevitAddInItem(RevitAddInItem revitAddInManifestItem, XmlNode item)
        {
            revitAddInManifestItem.SetAddInId(null);
            foreach (XmlNode childNode in item.ChildNodes)
            {
                if (childNode.Name == "Assembly" && childNode.InnerText != null)
                {
                    revitAddInManifestItem.Assembly = SanitizeXmlString(childNode.InnerText);
                }
                // Both ClientId and AddInId are read as the id. Valid Guid text sets AddInId.
                // Empty text gives Guid.Empty. Text that does not parse, such as "abc", makes the
                // Guid constructor throw, which leaves Guid.Empty and stores "abc" as the raw
                // string.
                if ((childNode.Name == "ClientId" || childNode.Name == "AddInId"))
                {
                    revitAddInManifestItem.SetAddInId("");
                    try
                    {
                        if (!string.IsNullOrEmpty(childNode.InnerText))
                        {
                            Guid addInGuid = new Guid(childNode.InnerText);
                            revitAddInManifestItem.AddInId = addInGuid;
                        }
                        else
                        {
                            revitAddInManifestItem.AddInId = Guid.Empty;
                        }
                    }
                    catch (Exception)
                    {
                        revitAddInManifestItem.AddInId = Guid.Empty;
                        revitAddInManifestItem.SetAddInId(childNode.InnerText);
                    }
                }
                // FullClassName, VendorId and VendorDescription are trimmed; an empty element sets
                // an empty string.
                if (childNode.Name == "FullClassName")
                {
                    revitAddInManifestItem.FullClassName = childNode.InnerText.Trim();
                }
                // An unparsable warning name throws from GetWarningTypeFromString and aborts the
                // whole Load.
                if (childNode.Name == "__NO-SUCH-WARNING-TYPE" && !string.IsNullOrEmpty(childNode.InnerText))
                {
                    revitAddInManifestItem.SuppressedWarning = GetWarningTypeFromString(childNode.InnerText);
                }
                if (childNode.Name == "VendorId")
                {
                    revitAddInManifestItem.VendorId = childNode.InnerText.Trim();
                }
                if (childNode.Name == "VendorDescription")
                {
                    revitAddInManifestItem.VendorDescription = childNode.InnerText.Trim();
                }
            }
        }

        /// <summary>
        /// item["Name"] returns the first child element called Name. A missing or empty Name leaves
        /// the property as the new item had it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void LoadRevitAddInApplication(RevitAddInApplication revitAddInManifestApp, XmlNode item)
        {
            LoadRevitAddInItem(revitAddInManifestApp, item);
            XmlElement xmlElement = item["Name"];
            if (xmlElement != null && !string.IsNullOrEmpty(xmlElement.InnerText))
            {
                revitAddInManifestApp.Name = xmlElement.InnerText;
            }
        }

        /// <summary>
        /// Reads the shared fields, then walks the children a second time for the command-only
        /// ones. Text, Description and LongDescription are kept verbatim. Image paths are
        /// sanitized, and AvailabilityClassName is trimmed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void LoadRevitAddInCommand(RevitAddInCommand revitAddInManifestCommand, XmlNode item)
        {
            LoadRevitAddInItem(revitAddInManifestCommand, item);
            foreach (XmlNode childNode in item.ChildNodes)
            {
                if (childNode.Name == "Text" && !string.IsNullOrEmpty(childNode.InnerText))
                {
                    revitAddInManifestCommand.Text = childNode.InnerText;
                }
                if (childNode.Name == "Description" && !string.IsNullOrEmpty(childNode.InnerText))
                {
                    revitAddInManifestCommand.Description = childNode.InnerText;
                }
                if (childNode.Name == "LargeImage" && !string.IsNullOrEmpty(childNode.InnerText))
                {
                    revitAddInManifestCommand.LargeImage = SanitizeXmlString(childNode.InnerText);
                }
                if (childNode.Name == "LongDescription" && !string.IsNullOrEmpty(childNode.InnerText))
                {
                    revitAddInManifestCommand.LongDescription = childNode.InnerText;
                }
                if (childNode.Name == "ToolTipImage" && !string.IsNullOrEmpty(childNode.InnerText))
                {
                    revitAddInManifestCommand.TooltipImage = SanitizeXmlString(childNode.InnerText);
                }
                if (childNode.Name == "AvailabilityClassName" && !string.IsNullOrEmpty(childNode.InnerText))
                {
                    revitAddInManifestCommand.AvailabilityClassName = childNode.InnerText.Trim();
                }
                if (childNode.Name == "VisibilityMode" && !string.IsNullOrEmpty(childNode.InnerText))
                {
                    try
                    {
                        // Each VisibilityMode element is ORed in, so repeated elements combine
                        // flags. Enum.Parse is case-sensitive here and also accepts comma lists
                        // and numeric text; a failure throws an ArgumentException and stops Load.
                        VisibilityMode visibilityMode = (VisibilityMode)Enum.Parse(typeof(VisibilityMode), childNode.InnerText);
                        revitAddInManifestCommand.VisibilityMode |= visibilityMode;
                    }
                    catch (Exception)
                    {
                        throw new ArgumentException("Invalid Format in XmlElement Command VisibilityMode");
                    }
                }
                if (childNode.Name == "Discipline" && !string.IsNullOrEmpty(childNode.InnerText))
                {
                    try
                    {
                        // Discipline follows the same OR-and-throw rule as VisibilityMode.
                        Discipline discipline = (Discipline)Enum.Parse(typeof(Discipline), childNode.InnerText);
                        revitAddInManifestCommand.Discipline |= discipline;
                    }
                    catch (Exception)
                    {
                        throw new ArgumentException("Invalid Format in XmlElement Dicipline");
                    }
                }
                // Every child other than a non-empty LanguageType ends its pass here.
                if (!(childNode.Name == "LanguageType") || string.IsNullOrEmpty(childNode.InnerText))
                {
                    continue;
                }
                // A LanguageType that fails to parse is kept as a string and does not fail the
                // load.
                try
                {
                    revitAddInManifestCommand.LanguageType = (LanguageType)Enum.Parse(typeof(LanguageType), childNode.InnerText);
                }
                catch (Exception)
                {
                    revitAddInManifestCommand.SetLanguageTypeString(childNode.InnerText);
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void LoadRevitAddInDBApplication(RevitAddInDBApplication revitAddInManifestDbApp, XmlNode item)
        {
            LoadRevitAddInItem(revitAddInManifestDbApp, item);
            XmlElement xmlElement = item["Name"];
            if (xmlElement != null && !string.IsNullOrEmpty(xmlElement.InnerText))
            {
                revitAddInManifestDbApp.Name = xmlElement.InnerText;
            }
        }

        /// <summary>
        /// Fills a new application, stamps the current format flag, and only then appends it. An
        /// exception while reading means the item is never added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void CreateAndSaveApplication(XmlNode item)
        {
            RevitAddInApplication revitAddInManifestApp = new RevitAddInApplication();
            LoadRevitAddInApplication(revitAddInManifestApp, item);
            revitAddInManifestApp.SetNewFormat(m_newFormatManifest);
            m_applications.Add(revitAddInManifestApp);
        }

        /// <summary>
        /// Same fill, stamp and append sequence for a command.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void CreateAndSaveCommand(XmlNode item)
        {
            RevitAddInCommand revitAddInManifestCommand = new RevitAddInCommand();
            LoadRevitAddInCommand(revitAddInManifestCommand, item);
            revitAddInManifestCommand.SetNewFormat(m_newFormatManifest);
            m_commands.Add(revitAddInManifestCommand);
        }

        /// <summary>
        /// Same fill, stamp and append sequence for a DB application.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void CreateAndSaveDBApplication(XmlNode item)
        {
            RevitAddInDBApplication revitAddInManifestDbApp = new RevitAddInDBApplication();
            LoadRevitAddInDBApplication(revitAddInManifestDbApp, item);
            revitAddInManifestDbApp.SetNewFormat(m_newFormatManifest);
            m_dbapplications.Add(revitAddInManifestDbApp);
        }

        /// <summary>
        /// Wraps any Enum.Parse failure in an ArgumentException with a fixed message, which hides
        /// the invalid text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private WarningType GetWarningTypeFromString(string warningtype)
        {
            try
            {
                return (WarningType)Enum.Parse(typeof(WarningType), warningtype);
            }
            catch (Exception)
            {
                throw new ArgumentException("Invalid Format in XmlElement Warning, Open existing Manifest Xml File or Create a New Manifest Xml File.");
            }
        }

        /// <summary>
        /// Removes the first equal item from the list matching its runtime type, using
        /// List.Remove's own equality rather than RevitAddInItemComparer. An item not in the list
        /// is ignored.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        internal void RemoveRevitAddInItem(RevitAddInItem item)
        {
            if (item is RevitAddInCommand)
            {
                m_commands.Remove(item as RevitAddInCommand);
            }
            else if (item is RevitAddInApplication)
            {
                m_applications.Remove(item as RevitAddInApplication);
            }
            else if (item is RevitAddInDBApplication)
            {
                m_dbapplications.Remove(item as RevitAddInDBApplication);
            }
        }

        /// <summary>
        /// Writes to the path given to the constructor or the last successful SaveAs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public void Save()
        {
            SaveAs(m_fileFullName);
        }

        /// <summary>
        /// Validates the target and rebuilds the XML from the lists. The extension check ignores
        /// case, so "Tool.ADDIN" passes. When all lists are empty, nothing is written, an existing
        /// file is left alone, and Name and FullName keep their old values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public void SaveAs(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                throw new ArgumentNullException("fileName");
            }
            if (!fileName.ToLower().EndsWith(".addin"))
            {
                throw new ArgumentException("File Extension should be .addin  " + fileName);
            }
            // FileInfo is created before writing, so an invalid path fails here before any file is
            // touched.
            FileInfo fileInfo = new FileInfo(fileName);
            _document = new XmlDocument();
            if (SaveAsNewManifestFormat() == null)
            {
                _document = null;
                return;
            }
            // A read-only attribute on an existing file is cleared so that the StreamWriter can
            // overwrite it.
            if (File.Exists(fileName))
            {
                File.SetAttributes(fileName, FileAttributes.Normal);
            }
            // append: false truncates any existing content. Closing the XmlTextWriter also closes
            // the StreamWriter under it.
            TextWriter textWriter = new StreamWriter(fileName, append: false);
            XmlTextWriter xmlTextWriter = new XmlTextWriter(textWriter);
            xmlTextWriter.Formatting = Formatting.Indented;
            _document.Save(xmlTextWriter);
            xmlTextWriter.Close();
            // The names are updated only after the write, so Save afterwards targets the file just
            // written, as an absolute path.
            m_fileFullName = fileInfo.FullName;
            m_fileName = System.IO.Path.GetFileName(fileInfo.FullName);
        }

        /// <summary>
        /// The addin Applications in the Revit Addin ManifestXML
        /// </summary>
        public List<RevitAddInApplication> AddInApplications {[System.Diagnostics.DebuggerNonUserCode]get { return m_applications; } }

        /// <summary>
        /// The addin Commands in the Revit Addin ManifestXML
        /// </summary>
        public List<RevitAddInCommand> AddInCommands { [System.Diagnostics.DebuggerNonUserCode]get { return m_commands; } }

        /// <summary>
        /// The addin DB Applications in the Revit Addin ManifestXML
        /// </summary>
        public List<RevitAddInDBApplication> AddInDBApplications { [System.Diagnostics.DebuggerNonUserCode]get { return m_dbapplications; } }

        /// <summary>
        /// The AddIns Manifests full name
        /// </summary>
        public string FullName { [System.Diagnostics.DebuggerNonUserCode]get { return m_fileFullName; } }

        /// <summary>
        /// Reports the flag that Load stamps onto new items.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        internal bool IsNewFormatManifest()
        {
            return m_newFormatManifest;
        }

        /// <summary>
        /// Affects only items created by later Load calls; items already in the lists keep the flag
        /// they were given.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        internal void SetNewFormat(bool value)
        {
            m_newFormatManifest = value;
        }

        /// <summary>
        /// The AddIns Manifests name
        /// </summary>
        public string Name { [System.Diagnostics.DebuggerNonUserCode]get { return m_fileName; } }
    }
}
