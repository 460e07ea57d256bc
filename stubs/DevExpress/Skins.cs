// Stand-in for DevExpress's skin and look-and-feel namespaces, which no package registry serves.
// frmProject imports them but uses none of their types.
namespace DevExpress.LookAndFeel { }

namespace DevExpress.UserSkins { }

namespace DevExpress.Skins { }
