namespace JaldeRa.WorkshopDrawings.Image
{
    /// <summary>
    /// Declares no members.
    /// </summary>
    public class ImageGeneratorOptions
    {
    }
}
