/*
 * Three database kinds, numbered 0 to 2 in declared order.
 */
namespace ZENTANOR.Common.PSee
{
    public enum PseeDbType
    {
        ConfigurationDatabase,
        KnowledgeBase,
        AnnotationDatabase
    }
}
