// Stand-in for Autodesk Inventor (not the real API): component definitions, occurrences, selection and highlighting.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Inventor
{
    /// <summary>
    /// Models an assembly as nested lists of occurrences, each pointing at a document; the views
    /// are refreshed by renaming and replacing. IsContentMember, Suppressed and
    /// IsSubstituteOccurrence always give false, and ActiveOccurrence always gives null, while
    /// Inventor reports Content Center parts, suppressed and substitute occurrences, and in-place
    /// edits. SubOccurrences gives the sub-assembly's own occurrences, not proxies in the parent's
    /// context as Inventor does.
    /// </summary>
    public class ComponentDefinition
    {
        internal ComponentDefinition(Document document)
        {
            Document = document;
        }

        public Document Document { get; }

        public Parameters Parameters => Document._Parameters;
    }

    public class PartComponentDefinition : ComponentDefinition
    {
        internal PartComponentDefinition(Document document) : base(document) { }

        public bool IsContentMember => false;
    }

    public class AssemblyComponentDefinition : ComponentDefinition
    {
        internal AssemblyComponentDefinition(Document document) : base(document)
        {
            Occurrences = new ComponentOccurrences(this);
        }

        public ComponentOccurrences Occurrences { get; }

        /// <summary>the occurrence edited in place; the stand-in has no in-place editing</summary>
        public ComponentOccurrence ActiveOccurrence => null;
    }

    public class ComponentOccurrences : IEnumerable
    {
        private readonly AssemblyComponentDefinition _Definition;
        internal readonly List<ComponentOccurrence> _Liste = new List<ComponentOccurrence>();

        internal ComponentOccurrences(AssemblyComponentDefinition definition)
        {
            _Definition = definition;
        }

        internal ComponentOccurrence Hinzufügen(Document dokument, string name)
        {
            var occ = new ComponentOccurrence(_Definition, dokument);
            _Liste.Add(occ);
            occ.Name = name;
            return occ;
        }

        /// <summary>all occurrences on every level that reference the document or definition</summary>
        public ComponentOccurrencesEnumerator get_AllReferencedOccurrences(object DocumentOrDefinition)
        {
            Document dokument = DocumentOrDefinition is ComponentDefinition def ? def.Document : (Document)DocumentOrDefinition;
            var gefunden = new List<ComponentOccurrence>();
            foreach (ComponentOccurrence occ in _Liste)
            {
                if (occ._Dokument == dokument)
                {
                    gefunden.Add(occ);
                }
                if (occ._Dokument is AssemblyDocument unter)
                {
                    gefunden.AddRange(unter.ComponentDefinition.Occurrences.get_AllReferencedOccurrences(dokument).Cast<ComponentOccurrence>());
                }
            }
            return new ComponentOccurrencesEnumerator(gefunden);
        }

        public IEnumerator GetEnumerator() => _Liste.ToList().GetEnumerator();
    }

    public class ComponentOccurrencesEnumerator : IEnumerable
    {
        private readonly List<ComponentOccurrence> _Liste;

        internal ComponentOccurrencesEnumerator(List<ComponentOccurrence> liste)
        {
            _Liste = liste;
        }

        public int Count => _Liste.Count;

        public IEnumerator GetEnumerator() => _Liste.GetEnumerator();
    }

    public class ReferencedFileDescriptor
    {
        internal ReferencedFileDescriptor(string fullFileName)
        {
            FullFileName = fullFileName;
        }

        public string FullFileName { get; }
    }

    public class ComponentOccurrence
    {
        internal Document _Dokument;
        private string _name;

        internal ComponentOccurrence(AssemblyComponentDefinition parent, Document dokument)
        {
            Parent = parent;
            _Dokument = dokument;
        }

        public AssemblyComponentDefinition Parent { get; }

        public ComponentDefinition Definition => _Dokument is AssemblyDocument a ? a.ComponentDefinition : (ComponentDefinition)((PartDocument)_Dokument).ComponentDefinition;

        public DocumentTypeEnum DefinitionDocumentType => _Dokument.DocumentType;

        public ComponentOccurrencesEnumerator SubOccurrences => new ComponentOccurrencesEnumerator(
            _Dokument is AssemblyDocument a ? a.ComponentDefinition.Occurrences._Liste.ToList() : new List<ComponentOccurrence>());

        public ReferencedFileDescriptor ReferencedFileDescriptor => new ReferencedFileDescriptor(_Dokument.FullDocumentName);

        public bool Suppressed => false;

        public bool IsSubstituteOccurrence => false;

        /// <summary>an empty name returns to the default name: file name and a counter; the view shows the new name</summary>
        public string Name
        {
            get => _name;
            set
            {
                string basis = System.IO.Path.GetFileNameWithoutExtension(_Dokument.FullDocumentName) + ":";
                int n = 1;
                while (string.IsNullOrEmpty(value) && Parent.Occurrences._Liste.Any(o => o != this && o._name == basis + n))
                {
                    n++;
                }
                _name = string.IsNullOrEmpty(value) ? basis + n : value;
                Parent.Document._App.ActiveView.Update();
            }
        }

        /// <summary>replaces the referenced file of this occurrence, or of all occurrences of the same file, and updates the view</summary>
        public void Replace(string FileName, bool ReplaceAll)
        {
            Document neu = Parent.Document._App.Documents.Laden(System.IO.Path.GetFullPath(FileName));
            Document alt = _Dokument;
            foreach (ComponentOccurrence occ in ReplaceAll ? Parent.Occurrences._Liste.Where(o => o._Dokument == alt).ToList() : new List<ComponentOccurrence> { this })
            {
                occ._Dokument = neu;
            }
            Parent.Document._App.ActiveView.Update();
        }
    }

    public class ComponentOccurrenceProxy : ComponentOccurrence
    {
        internal ComponentOccurrenceProxy(AssemblyComponentDefinition parent, Document dokument) : base(parent, dokument) { }

        /// <summary>
        /// This is never set, so it is always null, while Inventor gives the occurrence that
        /// contains the proxy.
        /// </summary>
        public ComponentOccurrence ParentOccurrence { get; }
    }

    public class Sketch
    {
        /// <summary>
        /// This is never set, so it is always null, while Inventor gives the definition that owns
        /// the sketch.
        /// </summary>
        public object Parent { get; }
    }

    public class SelectSet : IEnumerable
    {
        private readonly Document _Dokument;
        private readonly List<object> _Liste = new List<object>();

        internal SelectSet(Document dokument)
        {
            _Dokument = dokument;
        }

        public int Count => _Liste.Count;

        public object this[int Index] => _Liste[Index - 1];

        public void Select(object Entity)
        {
            if (!_Liste.Contains(Entity))
            {
                _Liste.Add(Entity);
            }
            _Dokument.DocumentEvents.ChangeSelectSet();
        }

        public void Clear()
        {
            _Liste.Clear();
            _Dokument.DocumentEvents.ChangeSelectSet();
        }

        public IEnumerator GetEnumerator() => _Liste.ToList().GetEnumerator();
    }

    public class HighlightSet
    {
        private readonly List<object> _Liste = new List<object>();
        internal View _View;

        public Color Color { get; set; }

        /// <summary>stand-in only: the highlighted objects, for the host's view</summary>
        public IReadOnlyList<object> Items => _Liste;

        public void AddItem(object Item) => _Liste.Add(Item);

        /// <summary>takes the highlighting off the screen at once</summary>
        public void Clear()
        {
            _Liste.Clear();
            _View.Update();
        }
    }
}
