/*
 * Defines four classifications an issue can have, Unclassified being the default value.
 */
namespace QualitySpy.Models
{
  public enum IssueClassification
  {
    Unclassified,
    Error,
    Warning,
    Positive
  }
}
