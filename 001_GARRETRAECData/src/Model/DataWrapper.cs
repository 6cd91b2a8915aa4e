/*
 * Wraps one row position for binding. It holds the row's data once assigned, plus selection, a
 * dirty flag and colors. Each notifying setter also raises a change for Data, so bindings on the
 * row refresh too. IsInUse reports whether anything still subscribes or the row is selected or
 * dirty.
 */
using System;
using System.ComponentModel;
using System.Windows.Media;

namespace GARRETRA.EC.Data.Model
{
    public class DataWrapper : IDataWrapper, INotifyPropertyChanged
    {
        #region ::Constructor::

        public DataWrapper(Int32 index)
        {
            this.index = index;
        }

        #endregion

        #region ::Properties::

        private Int32 index = 0;
        public Int32 Index
        {
            get { return this.index; }
        }

        /// <summary>
        /// One-based position for display: Index 0 gives 1.
        /// </summary>
        public Int32 ItemNumber
        {
            get { return this.Index + 1; }
        }

        private Brush background = null;
        public Brush Background
        {
            get { return this.background; }
            set
            {
                this.background = value;
                this.OnPropertyChanged("Data");
                this.OnPropertyChanged("Background");
            }
        }

        private Brush forground = null;
        public Brush Forground
        {
            get { return this.forground; }
            set
            {
                this.forground = value;
                this.OnPropertyChanged("Data");
                this.OnPropertyChanged("Forground");
            }
        }

        private Boolean selected = false;
        public Boolean IsSelected
        {
            get { return this.selected; }
            set
            {
                this.selected = value;
                this.OnPropertyChanged("Data");
                this.OnPropertyChanged("IsSelected");
            }
        }        

        /// <summary>
        /// True until Data is assigned a non-null row; the Data setter raises IsLoading so bindings
        /// notice the change.
        /// </summary>
        public Boolean IsLoading
        {
            get
            {
                return (this.Data == null);
            }
        }

        private IDataRow data = null;
        public IDataRow Data
        {
            get { return this.data; }
            set
            {
                this.data = value;
                this.OnPropertyChanged("Data");
                this.OnPropertyChanged("IsLoading");
            }
        }

        /// <summary>
        /// Any PropertyChanged subscriber counts as in use; without one, only a selected or dirty
        /// wrapper does.
        /// </summary>
        public Boolean IsInUse
        {
            get { return this.PropertyChanged != null ? true : (this.IsSelected || this.IsDirty); }
        }

        /// <summary>
        /// Unlike the other setters, this one raises no change notification.
        /// </summary>
        private Boolean dirty = false;
        public Boolean IsDirty
        {
            get { return this.dirty; }
            set { this.dirty = value; }
        }

        #endregion

        #region ::INotifyPropertyChanged::

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
