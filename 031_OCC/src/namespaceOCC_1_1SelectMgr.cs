namespace OCC {
namespace SelectMgr {
}
}
