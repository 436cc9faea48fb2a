// Stand-in for SAP Crystal Reports' report engine (CrystalDecisions.CrystalReports.Engine and
// CrystalDecisions.Shared), a renderer that cannot be had here and is not rebuilt. A report keeps
// the data source handed to it and the text objects its layout declares; CrystalReportViewer
// shows them plainly. Only the members the program calls are here.
using System.Collections.Generic;

namespace CrystalDecisions.Shared
{
    public enum ReportObjectKind
    {
        TextObject,
    }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    using CrystalDecisions.Shared;

    public abstract class ReportObject
    {
        public string Name { get; internal set; }
        public abstract ReportObjectKind Kind { get; }
    }

    public class TextObject : ReportObject
    {
        public string Text { get; set; }
        public override ReportObjectKind Kind { get { return ReportObjectKind.TextObject; } }
    }

    /// <summary>
    /// The objects of a layout by name, in layout order. An unknown name gives null.
    /// </summary>
    public class ReportObjects : IEnumerable<ReportObject>
    {
        private readonly List<ReportObject> _objects = new List<ReportObject>();

        internal void Add(ReportObject obj)
        {
            _objects.Add(obj);
        }

        public ReportObject this[string name]
        {
            get { return _objects.Find(o => o.Name == name); }
        }

        public IEnumerator<ReportObject> GetEnumerator()
        {
            return _objects.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class ReportDefinition
    {
        private readonly ReportObjects _reportObjects = new ReportObjects();

        public ReportObjects ReportObjects
        {
            get { return _reportObjects; }
        }
    }

    public class ReportDocument
    {
        private readonly ReportDefinition _reportDefinition = new ReportDefinition();

        public ReportDefinition ReportDefinition
        {
            get { return _reportDefinition; }
        }

        /// <summary>
        /// The DataSet handed to SetDataSource.
        /// </summary>
        public System.Data.DataSet DataSource { get; private set; }

        public void SetDataSource(System.Data.DataSet dataSet)
        {
            DataSource = dataSet;
        }

        /// <summary>
        /// The engine releases what it holds for the report here; the stand-in holds nothing more.
        /// </summary>
        public virtual void Close()
        {
        }
    }

    /// <summary>
    /// Base of the report classes. Their layout's text objects are named in the constructor and
    /// start with empty text, as the templates hold.
    /// </summary>
    public class ReportClass : ReportDocument
    {
        protected ReportClass(params string[] textObjectNames)
        {
            foreach (string name in textObjectNames)
            {
                ReportDefinition.ReportObjects.Add(new TextObject { Name = name, Text = "" });
            }
        }
    }
}
