// Stand-in for Autodesk Inventor (not the real API): documents read from and written to small text files.
//
// File format, one entry a line, fields separated by ';', lines starting with '#' are comments:
//   model;NAME;EXPRESSION;UNITS;IN USE;KEY;EXPORTED;COMMENT;LIST     a model parameter
//   user;...  and  reference;...                                     user and reference parameters (same fields)
//   occurrence;PATH;NAME                                             an occurrence (assemblies); PATH relative to the assembly
//   ole;PATH                                                         an attached OLE file link
// IN USE, KEY and EXPORTED are true/false; LIST is the multi-value list, entries separated by '|'.
// A part is a .ipt file, an assembly a .iam file.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Inventor
{
    public enum DocumentTypeEnum { kUnknownDocumentObject, kPartDocumentObject, kAssemblyDocumentObject }

    public enum OLEDocumentTypeEnum { kOLEDocumentLinkObject, kOLEDocumentEmbeddingObject }

    public interface _Document { }

    public class Document : _Document
    {
        internal readonly Application _App;
        private string _displayName;

        internal Document(Application app, string fullName)
        {
            _App = app;
            FullDocumentName = fullName;
            SelectSet = new SelectSet(this);
        }

        public Application Parent => _App;

        public string FullDocumentName { get; private set; }

        /// <summary>an empty name returns to the file name</summary>
        public string DisplayName
        {
            get => _displayName ?? Path.GetFileName(FullDocumentName);
            set => _displayName = string.IsNullOrEmpty(value) ? null : value;
        }

        public virtual DocumentTypeEnum DocumentType => DocumentTypeEnum.kUnknownDocumentObject;

        public SelectSet SelectSet { get; }

        public int FileSaveCounter { get; private set; }

        /// <summary>
        /// IsModifiable is fixed at true and both reservation flags at false in this stub, whereas
        /// Inventor reports the document's actual write state.
        /// </summary>
        public bool IsModifiable => true;

        public bool ReservedForWrite => false;

        public bool ReservedForWriteByMe => false;

        public UnitsOfMeasure UnitsOfMeasure => _App.UnitsOfMeasure;

        public DocumentEvents DocumentEvents { get; } = new DocumentEvents();

        public PropertySets PropertySets { get; } = new PropertySets();

        public ReferencedOLEFileDescriptors ReferencedOLEFileDescriptors { get; } = new ReferencedOLEFileDescriptors();

        /// <summary>stand-in only: the highlight sets, for the host's view</summary>
        public List<HighlightSet> HighlightSets { get; } = new List<HighlightSet>();

        internal Parameters _Parameters { get; } = new Parameters();

        public HighlightSet CreateHighlightSet()
        {
            var set = new HighlightSet { _View = _App.ActiveView };
            HighlightSets.Add(set);
            return set;
        }

        /// <summary>makes the document the active one, as when its window is brought to the front</summary>
        public void Activate()
        {
            _App.ApplicationEvents.ActivateDocument(this, EventTimingEnum.kBefore);
            _App.ActiveDocument = this;
            _App.ApplicationEvents.ActivateView(_App.ActiveView, EventTimingEnum.kBefore);
            _App.ApplicationEvents.ActivateView(_App.ActiveView, EventTimingEnum.kAfter);
            _App.ApplicationEvents.ActivateDocument(this, EventTimingEnum.kAfter);
        }

        public void Save()
        {
            _App.ApplicationEvents.SaveDocument(this, EventTimingEnum.kBefore);
            Schreiben(FullDocumentName);
            FileSaveCounter++;
            _App.ApplicationEvents.SaveDocument(this, EventTimingEnum.kAfter);
        }

        public void SaveAs(string FileName, bool SaveCopyAs)
        {
            Schreiben(FileName);
            if (!SaveCopyAs)
            {
                FullDocumentName = FileName;
            }
        }

        public void Close(bool SkipSave)
        {
            _App.Documents._Offen.Remove(this);
            if (_App.ActiveDocument == this)
            {
                _App.ActiveDocument = _App.Documents._Offen.LastOrDefault();
            }
        }

        internal void Lesen()
        {
            string ordner = Path.GetDirectoryName(FullDocumentName);
            foreach (string zeile in File.ReadAllLines(FullDocumentName))
            {
                if (zeile.Trim().Length == 0 || zeile.StartsWith("#"))
                {
                    continue;
                }
                string[] f = zeile.Split(';');
                if (f[0] == "occurrence")
                {
                    Document teil = _App.Documents.Laden(Path.GetFullPath(Path.Combine(ordner, f[1])));
                    ((AssemblyDocument)this).ComponentDefinition.Occurrences.Hinzufügen(teil, f[2]);
                }
                else if (f[0] == "ole")
                {
                    ReferencedOLEFileDescriptors.Add(f[1], OLEDocumentTypeEnum.kOLEDocumentLinkObject);
                }
                else
                {
                    Parameter p = _Parameters.Neu(f[0], f[1], f[3]);
                    p.Expression = f[2];
                    p.InUse = bool.Parse(f[4]);
                    p.IsKey = bool.Parse(f[5]);
                    p.ExposedAsProperty = bool.Parse(f[6]);
                    p.Comment = f[7];
                    string[] liste = f[8].Split('|');
                    p.ExpressionList.SetExpressionList(ref liste);
                }
            }
            FileSaveCounter = 1;
        }

        private void Schreiben(string pfad)
        {
            var zeilen = new List<string>();
            foreach (Parameter p in _Parameters)
            {
                string art = p is UserParameter ? "user" : p is ReferenceParameter ? "reference" : "model";
                zeilen.Add(string.Join(";", art, p.Name, p.Expression, p.Units, p.InUse, p.IsKey, p.ExposedAsProperty, p.Comment,
                    string.Join("|", p.ExpressionList.Cast<string>())));
            }
            if (this is AssemblyDocument baugruppe)
            {
                string ordner = Path.GetDirectoryName(Path.GetFullPath(pfad)) + Path.DirectorySeparatorChar;
                foreach (ComponentOccurrence occ in baugruppe.ComponentDefinition.Occurrences)
                {
                    string datei = occ._Dokument.FullDocumentName;
                    zeilen.Add("occurrence;" + (datei.StartsWith(ordner) ? datei.Substring(ordner.Length) : datei) + ";" + occ.Name);
                }
            }
            zeilen.AddRange(ReferencedOLEFileDescriptors.Cast<ReferencedOLEFileDescriptor>().Select(o => "ole;" + o.FullFileName));
            File.WriteAllLines(pfad, zeilen);
        }
    }

    public class PartDocument : Document
    {
        internal PartDocument(Application app, string fullName) : base(app, fullName)
        {
            ComponentDefinition = new PartComponentDefinition(this);
        }

        public override DocumentTypeEnum DocumentType => DocumentTypeEnum.kPartDocumentObject;

        public PartComponentDefinition ComponentDefinition { get; }

        /// <summary>
        /// Rebuild does nothing in this stub; Inventor recomputes the part.
        /// </summary>
        public void Rebuild() { }
    }

    public class AssemblyDocument : Document
    {
        internal AssemblyDocument(Application app, string fullName) : base(app, fullName)
        {
            ComponentDefinition = new AssemblyComponentDefinition(this);
        }

        public override DocumentTypeEnum DocumentType => DocumentTypeEnum.kAssemblyDocumentObject;

        public AssemblyComponentDefinition ComponentDefinition { get; }

        /// <summary>
        /// Both node counts are fixed at 0 in this stub, unlike Inventor, where they report the
        /// assembly's actual counts.
        /// </summary>
        public int _ComatoseNodesCount => 0;

        public int _SickNodesCount => 0;

        /// <summary>
        /// Update does nothing in this stub; Inventor updates the assembly.
        /// </summary>
        public void Update() { }
    }

    public class Documents : IEnumerable
    {
        private readonly Application _App;
        internal readonly List<Document> _Offen = new List<Document>();

        internal Documents(Application app)
        {
            _App = app;
        }

        public int Count => _Offen.Count;

        /// <summary>throws when no open document has that name</summary>
        public Document get_ItemByName(string DocumentName)
        {
            return _Offen.FirstOrDefault(d => d.FullDocumentName == DocumentName) ?? throw new ArgumentException("Dokument nicht geöffnet: " + DocumentName);
        }

        /// <summary>
        /// opens the file (an assembly with the documents its occurrences reference); a visible document becomes the active one.
        /// A file that does not exist yet opens as a new, never saved document.
        /// </summary>
        public Document Open(string FullDocumentName, bool OpenVisible = true)
        {
            Document dokument = Laden(Path.GetFullPath(FullDocumentName));
            if (OpenVisible)
            {
                dokument.Activate();
            }
            return dokument;
        }

        internal Document Laden(string pfad)
        {
            Document dokument = _Offen.FirstOrDefault(d => d.FullDocumentName == pfad);
            if (dokument != null)
            {
                return dokument;
            }
            dokument = Path.GetExtension(pfad).ToLowerInvariant() == ".iam" ? new AssemblyDocument(_App, pfad) : (Document)new PartDocument(_App, pfad);
            _App.ApplicationEvents.OpenDocument(dokument, EventTimingEnum.kBefore);
            // A path with no file gives a new, empty document in this stub, whereas Inventor's
            // Open throws for a file that does not exist.
            if (File.Exists(pfad))
            {
                dokument.Lesen();
            }
            _Offen.Add(dokument);
            _App.ApplicationEvents.OpenDocument(dokument, EventTimingEnum.kAfter);
            return dokument;
        }

        public IEnumerator GetEnumerator() => _Offen.ToList().GetEnumerator();
    }

    public class PropertySets
    {
        /// <summary>
        /// Inventor's PropertySets throws for a name it does not have. This stub instead adds an
        /// empty set under that name, and PropertySet does the same for properties.
        /// </summary>
        private readonly Dictionary<string, PropertySet> _sets = new Dictionary<string, PropertySet>();

        /// <summary>a set is created on first use</summary>
        public PropertySet this[object Index] => _sets.TryGetValue(Index.ToString(), out var set) ? set : _sets[Index.ToString()] = new PropertySet();
    }

    public class PropertySet
    {
        private readonly Dictionary<string, Property> _eigenschaften = new Dictionary<string, Property>();

        /// <summary>a property is created on first use</summary>
        public Property this[object Index] => _eigenschaften.TryGetValue(Index.ToString(), out var p) ? p : _eigenschaften[Index.ToString()] = new Property();
    }

    public class Property
    {
        public object Value { get; set; }
    }

    public class ReferencedOLEFileDescriptors : IEnumerable
    {
        private readonly List<ReferencedOLEFileDescriptor> _liste = new List<ReferencedOLEFileDescriptor>();

        /// <summary>
        /// The OLEDocumentType argument is ignored in this stub, which stores only the path.
        /// Inventor creates either a link or an embedding according to that argument.
        /// </summary>
        public ReferencedOLEFileDescriptor Add(string FullFileName, OLEDocumentTypeEnum OLEDocumentType)
        {
            var ole = new ReferencedOLEFileDescriptor(this, FullFileName);
            _liste.Add(ole);
            return ole;
        }

        internal void Entfernen(ReferencedOLEFileDescriptor ole) => _liste.Remove(ole);

        public IEnumerator GetEnumerator() => _liste.ToList().GetEnumerator();
    }

    public class ReferencedOLEFileDescriptor
    {
        private readonly ReferencedOLEFileDescriptors _liste;

        internal ReferencedOLEFileDescriptor(ReferencedOLEFileDescriptors liste, string fullFileName)
        {
            _liste = liste;
            FullFileName = fullFileName;
        }

        public string FullFileName { get; }

        public void Delete() => _liste.Entfernen(this);
    }
}
