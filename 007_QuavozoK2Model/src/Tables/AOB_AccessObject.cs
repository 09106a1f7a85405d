/*
 * No named members are declared; values are plain integers only.
 */
namespace Quavozo.K2.Model.Tables
{
    public enum AOB_AccessObject
    {
    }
}
