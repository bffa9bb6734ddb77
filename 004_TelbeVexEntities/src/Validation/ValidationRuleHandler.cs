/*
 * Declares a bool-returning rule delegate over a target and ValidationRuleArgs.
 */
namespace TelbeVex.Entities.Validation {
    public delegate bool ValidationRuleHandler(object target, ValidationRuleArgs e);  
}
