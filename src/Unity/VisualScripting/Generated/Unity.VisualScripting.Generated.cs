namespace Unity.VisualScripting.Generated
{
}
