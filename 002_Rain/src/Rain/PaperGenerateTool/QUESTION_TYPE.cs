/*
 * Question kinds numbered 0 to 9 without gaps; these numbers differ from ProblemType's, so the two
 * enums are not interchangeable.
 */
namespace Rain.PaperGenerateTool
{
    public enum QUESTION_TYPE
    {
        SINGLE_CHOICE = 0,
        MULTI_CHOICE = 1,
        GAP_FILLING = 2,
        SUBJECTIVE_TOPIC = 3,
        JUDGEMENT = 4,
        INFORMATION = 5,
        TYPE_INFORMATION = 6,
        PAPER_TITLE = 7,
        POLLING = 8,
        POLLING_MULTI = 9
    }
}
