using TorvaTor.Common;
namespace TorvaTor.Data
{
}
