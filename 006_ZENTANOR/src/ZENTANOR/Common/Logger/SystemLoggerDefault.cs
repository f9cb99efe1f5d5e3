using ZENTANOR.Common.Component;

namespace ZENTANOR.Common.Logger
{
}
