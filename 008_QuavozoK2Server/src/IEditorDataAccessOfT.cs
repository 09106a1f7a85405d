namespace Quavozo.K2.Server
{
    /// <summary>
    /// Marks an editor data access class whose items are of model type T.
    /// </summary>
    public interface IEditorDataAccess<T>
    {
    }
}
