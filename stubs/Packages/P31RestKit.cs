// Stand-in for the P31RestKit namespace of an outside package; src/ names it and uses nothing in it.
namespace P31RestKit
{
}
