// Stand-in for the ThoughtWorks.QRCode library, which no registry serves: the pages of part 007
// name its namespaces in using directives and call none of its members.
namespace ThoughtWorks.QRCode { }
namespace ThoughtWorks.QRCode.Codec { }
