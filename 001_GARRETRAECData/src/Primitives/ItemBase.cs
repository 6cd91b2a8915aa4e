using System.ComponentModel;

namespace GARRETRA.EC.Data.Primitives {
  /// <summary>
  /// An item shown in a list: its display name and description, with change notification.
  /// </summary>
  public abstract class ItemBase : INotifyPropertyChanged {
    public event PropertyChangedEventHandler PropertyChanged;
    public abstract string DisplayName { get; }
    public abstract string Description { get; }
    protected void OnPropertyChanged( string name ) {
      PropertyChangedEventHandler handler = this.PropertyChanged;
      if( handler != null )   handler( this, new PropertyChangedEventArgs( name ) );
    }
  }
  /// <summary>
  /// An item of a project, the owner of data settings.
  /// </summary>
  public abstract class ProjectItem : ItemBase {
  }
}
