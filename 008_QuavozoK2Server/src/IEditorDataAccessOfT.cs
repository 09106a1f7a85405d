namespace Quavozo.K2.Server
{
    /// <summary>
    /// An editor data access class whose items are of model type T, holding the editor operations.
    /// </summary>
    public interface IEditorDataAccess<T> : IEditorDataAccess
    {
    }
}
