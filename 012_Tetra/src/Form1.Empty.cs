namespace Tetra
{
}
