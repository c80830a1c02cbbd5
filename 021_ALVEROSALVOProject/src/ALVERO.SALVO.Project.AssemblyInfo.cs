namespace ALVERO.SALVO.Project
{
}
