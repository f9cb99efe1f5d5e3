using ZENTANOR.Common.Component;
using ZENTANOR.Common.Logger;
using ZENTANOR.Common.Shared;

namespace ZENTANOR.Common.Configration
{
}
