// Stand-in for the larger program's InterOpModels assembly (raster images): only what src/ uses.
namespace Agilent.B1500.InterOpModels
{
    /// <summary>
    /// Represents a raster image loader.
    /// </summary>
    public class RasterImageLoader
    {
    }

    /// <summary>
    /// Represents a raster image bearer.
    /// </summary>
    public class RasterImageBearer
    {
    }
}
