/*
 * Base user control that records whether designer-style initialization has finished and can make
 * an enclosing tab page bold or not bold.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZaldeRel.Bases.UI
{
    public class ParameterControlBase : BaseControl, ISupportInitialize
    {
        protected bool _IsDataChanged;
        /// <summary>
        /// Cleared by BeginInit and set by EndInit, so it stays false until EndInit runs.
        /// </summary>
        protected bool _IsInitialized;
        /// <summary>
        /// Cached on the first successful lookup, so a host found once is reused even if the
        /// control is moved to another parent later.
        /// </summary>
        private TabPageWithBoldProperty _tabPageBoldHost;
        /// <summary>
        /// Signals the object that initialization is starting.
        /// </summary>
        public void BeginInit()
        {
            _IsInitialized = false;
        }
        /// <summary>
        /// Signals the object that initialization is complete.
        /// </summary>
        public void EndInit()
        {
            _IsInitialized = true;
        }
        public virtual void UpdateTabPageBoldState(bool boldState)
        {
            if (_tabPageBoldHost == null) _tabPageBoldHost = Parent as TabPageWithBoldProperty;
            // Falls back to the grandparent when the control sits inside an intermediate container
            // on the tab page. If neither the parent nor the grandparent is a
            // TabPageWithBoldProperty, the call does nothing.
            if (_tabPageBoldHost == null && Parent != null && Parent.Parent != null) _tabPageBoldHost = Parent.Parent as TabPageWithBoldProperty;
            if (_tabPageBoldHost != null) _tabPageBoldHost.Bold = boldState;
        }
        protected virtual bool UpdateLanguageUI()
        {
            return true;
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            //
            // ParameterControlBase
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            Name = "ParameterControlBase";
            ResumeLayout(false);
        }
    }
}
