// Stand-in for Microsoft.Office.Interop.Word (Word automation), which no package serves here and Word cannot run here:
// a plain-text document that keeps what is written through its ranges (page breaks as "\f"). When the application is
// shown (Visible = true), the document closed or Word quit, each open document's text is saved as UTF-8 to
// <temp>/Document<N>.txt and the path is printed. The template path is only kept as the document's template name.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Word
{
    public enum WdCollapseDirection { wdCollapseEnd = 0, wdCollapseStart = 1 }

    public enum WdBreakType { wdPageBreak = 7 }

    public interface _Application
    {
        Documents Documents { get; }
        bool Visible { get; set; }
        void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
    }

    public class Application : _Application
    {
        private bool visible;

        public Application() { Documents = new Documents(); }

        public Documents Documents { get; private set; }

        /// <summary>Setting true shows the documents: each open one is written to its text file.</summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (value) foreach (Document d in Documents.Open) d.Save();
            }
        }

        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            foreach (Document d in Documents.Open.ToArray()) d.Close(ref SaveChanges, ref OriginalFormat, ref RouteDocument);
        }
    }

    public class Documents
    {
        private static int count;
        internal readonly List<Document> Open = new List<Document>();

        public _Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible)
        {
            Document d = new Document(this, ++count, Template as string);
            Open.Add(d);
            return d;
        }
    }

    public interface _Document
    {
        string Content { get; }
        string FileName { get; }
        string TemplateName { get; }
        Range Range(ref object Start, ref object End);
        void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
    }

    public class Document : _Document
    {
        private readonly Documents owner;
        private readonly int number;
        internal readonly StringBuilder Text = new StringBuilder();

        internal Document(Documents owner, int number, string template)
        {
            this.owner = owner;
            this.number = number;
            TemplateName = template;
        }

        /// <summary>The whole text, page breaks as "\f".</summary>
        public string Content { get { return Text.ToString(); } }

        /// <summary>Path of the text file, once the document was shown or closed; null before.</summary>
        public string FileName { get; private set; }

        public string TemplateName { get; private set; }

        public Range Range(ref object Start, ref object End)
        {
            int s = Start is System.Reflection.Missing ? 0 : Convert.ToInt32(Start);
            int e = End is System.Reflection.Missing ? Text.Length : Convert.ToInt32(End);
            return new Range(this, s, e);
        }

        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            Save();
            owner.Open.Remove(this);
        }

        internal void Save()
        {
            FileName = Path.Combine(Path.GetTempPath(), "Document" + number + ".txt");
            File.WriteAllText(FileName, Content, new UTF8Encoding(false));
            Console.WriteLine(FileName);
        }
    }

    public class Range
    {
        private readonly Document doc;
        private int start, end;

        internal Range(Document doc, int start, int end)
        {
            this.doc = doc;
            this.start = Math.Min(start, doc.Text.Length);
            this.end = Math.Max(this.start, Math.Min(end, doc.Text.Length));
        }

        /// <summary>Get: the text the range spans. Set: replaces it; the range then spans the new text.</summary>
        public string Text
        {
            get { return doc.Text.ToString(start, end - start); }
            set
            {
                doc.Text.Remove(start, end - start).Insert(start, value ?? "");
                end = start + (value ?? "").Length;
            }
        }

        public void Collapse(ref object Direction)
        {
            if ((WdCollapseDirection)Convert.ToInt32(Direction) == WdCollapseDirection.wdCollapseEnd) start = end;
            else end = start;
        }

        /// <summary>Replaces the range with a page break ("\f") and collapses after it.</summary>
        public void InsertBreak(ref object Type)
        {
            Text = "\f";
            start = end;
        }
    }
}
