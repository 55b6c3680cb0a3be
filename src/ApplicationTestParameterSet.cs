using Agilent.B1500.DataModels;
using Agilent.B1500.InterOpModels;

namespace Agilent.B1500.Test.Methods.ApplicationTest.ServiceInterface
{
    /// <summary>
    /// This is backed by int with implicit values Label = 0 and Value = 1. Reordering or inserting
    /// members changes any stored numeric values.
    /// </summary>
    public enum ParameterAlignmentPivot : int
    {
        /// <summary>
        /// The label control is the fixed point when the pane is aligned left.
        /// </summary>
        Label,
        /// <summary>
        /// The value control is the fixed point when the pane is aligned left.
        /// </summary>
        Value,
    }

    /// <summary>
    /// Represents a parameter alignment.
    /// </summary>
    public interface IParameterAlignment
    {
        /// <summary>
        /// The control pivoted when measurement pane is aligned to the left.
        /// </summary>
        ParameterAlignmentPivot Pivot { get; set; }

        /// <summary>
        /// Gets or sets the left position.
        /// </summary>
        IntegralQualifiedDouble Left { get; set; }

        /// <summary>
        /// Gets or sets the top position.
        /// </summary>
        IntegralQualifiedDouble Top { get; set; }

        /// <summary>
        /// Gets or sets the width.
        /// </summary>
        IntegralQualifiedDouble Width { get; set; }

        /// <summary>
        /// Gets or sets the value indicating whether or not the control is optional.
        /// </summary>
        bool Optional { get; set; }
    }

    /// <summary>
    /// Represents a readonly set of application test parameters.
    /// </summary>
    public interface IParameterSet
    {
        /// <summary>
        /// Gets the diagram image bearer.
        /// </summary>
        RasterImageBearer DiagramBearer { get; }

        /// <summary>
        /// Gets the parameter count.
        /// </summary>
        int Count { get; }

        /// <summary>
        /// Gets the parameter at the index.
        /// </summary>
        /// <param name="index">index.</param>
        /// <returns>the parameter.</returns>
        IParameter this[int index] { get; }

        /// <summary>
        /// Gets the array representation including all parameters with given optional option.
        /// </summary>
        /// <param name="optional">False to indicate mandatory only, true to indicate optional only.</param>
        /// <returns>The array representation.</returns>
        IParameter[] ToArray(bool optional);
    }
}
