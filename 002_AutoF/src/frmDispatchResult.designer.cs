namespace AutoF
{
}
