/*
 * A persistent macro record owned by a SoftwareProduct through the SoftwareProduct-Macros
 * association. It holds a command, its parameter, a description and a code text as plain strings.
 * Each setter goes through SetPropertyValue, which raises change notification and marks the object
 * modified for the next commit.
 */
using DevExpress.Xpo;
using PersistenceModel.Management.Software;
using Sfb.Persistence.Base;

namespace PersistenceModel.Content.Automation
{
    /// <summary>
    /// An automation macro of a software product.
    /// </summary>
    public class Macro : BasePersistentObject
    {
        public Macro(Session session) : base(session)
        {
        }

        private SoftwareProduct fSoftwareProduct;
        /// <summary>
        /// Setting this reference lets XPO keep the association's collection side in step within
        /// the session.
        /// </summary>
        [Association("SoftwareProduct-Macros")]
        public SoftwareProduct SoftwareProduct
        {
            get { return fSoftwareProduct; }
            set { SetPropertyValue(nameof(SoftwareProduct), ref fSoftwareProduct, value); }
        }

        /// <summary>
        /// Command, Parameter, Description and Code are not validated here, and any of them may be
        /// null.
        /// </summary>
        private string fCommand;
        public string Command
        {
            get { return fCommand; }
            set { SetPropertyValue(nameof(Command), ref fCommand, value); }
        }

        private string fParameter;
        public string Parameter
        {
            get { return fParameter; }
            set { SetPropertyValue(nameof(Parameter), ref fParameter, value); }
        }

        private string fDescription;
        public string Description
        {
            get { return fDescription; }
            set { SetPropertyValue(nameof(Description), ref fDescription, value); }
        }

        private string fCode;
        public string Code
        {
            get { return fCode; }
            set { SetPropertyValue(nameof(Code), ref fCode, value); }
        }
    }
}
