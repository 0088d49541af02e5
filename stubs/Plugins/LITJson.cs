// Stand-in for the LITJson and BestHTTP plug-ins: the code only imports their namespaces (GAPS.md §7), so both are empty.
namespace LITJson { }

namespace BestHTTP { }
