using ZENTANOR.Common.Component;
using ZENTANOR.Common.Function;
using ZENTANOR.Common.Resources;

namespace ZENTANOR.Common.Logger
{
}
