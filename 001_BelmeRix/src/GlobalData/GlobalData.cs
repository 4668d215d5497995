namespace GlobalData
{
}
