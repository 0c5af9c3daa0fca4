/*
 * Base for configuration models: it holds the loaded XML tree, a stage-transform view model and a
 * dirty flag, and keeps one counter shared across the process for loads in progress. Derived
 * models override the two virtual XML methods, and other code asks IsLoading whether any load is
 * running. Interlocked keeps concurrent increments and decrements from being lost.
 */
using System.Threading;
using System.Xml.Linq;
using ViewModels;

namespace StageModels
{
    public abstract class ModelBase
    {
        #region data members

        private static int loadCount;
        public XElement xmlData { get; set; }
        public ViewModelStageTransform ViewModelStageTransform { get; private set; }
        private bool dataDirty;
        public uint sdh;
        public bool DataDirty
        {
            get { return dataDirty; }
            set { if (value != dataDirty) { dataDirty = value; } }
        }

        public string scannerName = string.Empty;

        #endregion
        #region public

        public ModelBase(ViewModelStageTransform vmStageTransform)
        {
            ViewModelStageTransform = vmStageTransform;
        }

        public virtual void XmlFileToModelData() { }

        public virtual void ModelDataToXmlFile() { }

        public static void IncrementLoadCount()
        {
            Interlocked.Increment(ref loadCount);
        }
        public static void DecrementLoadCount()
        {
            Interlocked.Decrement(ref loadCount);
        }

        /// <summary>
        /// Nested loads stack, so this stays true until every increment has been matched by a
        /// decrement.
        /// </summary>
        public static bool IsLoading => loadCount != 0;

        #endregion
    }
}
