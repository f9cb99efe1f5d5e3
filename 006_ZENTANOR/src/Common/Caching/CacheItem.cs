namespace ZENTANOR.Common.Caching
{
}
