// Stand-in for the host program's PluginContracts assembly, which can't be had.
// The plug-in names the namespace but calls none of its members.
namespace PluginContracts
{
}
