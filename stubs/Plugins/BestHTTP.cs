// Stand-in for the BestHTTP plug-in: the code only imports its namespace, so it is empty.
namespace BestHTTP { }
