/*
 * Problem kinds and the source a problem came from. ProblemType skips 7, so AnonymousPolling is 8,
 * and casting a stored 7 yields an unnamed value. Judgement is 6 here but 4 in QUESTION_TYPE.
 * ProblemFrom runs 0 to 6 without gaps.
 */
using Rain.Lesson;

namespace Rain.Problem
{
    public enum ProblemType
    {
        InfoSlide = 0,
        MultipleChoice = 1
        , MultipleChoiceMA = 2
        , Polling = 3
        , FillBlank = 4
        , ShortAnswer = 5
        , Judgement = 6
        , AnonymousPolling = 8
    }

    public enum ProblemFrom
    {
        PROVIDER_NEWCREATE = 0,       //自建
        PROVIDER_AI_ONEKEY = 1,       //AI一键出题
        PROVIDER_XKW = 2,             //学科网
        PROVIDER_PROBLIB = 3,         //习题库
        PROVIDER_AIRESOURCE_PROBLIST = 4,    //AI资源体系-从资源体系直接导出的
        PROVIDER_AIRESOURCE_AIGENQUES = 5,    //AI资源体系-从资源体系AI出题插入的
        PROVIDER_AIINTERACTION_ASSISTANT = 6,   //AI互动助手
    }
}
