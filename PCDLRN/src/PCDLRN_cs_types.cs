namespace PCDLRN
{
}
