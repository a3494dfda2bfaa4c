/*
 * Two plain value records: a blank answer with total and answered counts, and a label paired with
 * one integer.
 */
using Rain.Lesson;

namespace Rain.Lesson
{
    public struct BlankResultData
    {
        public string answer;
        public int count;
        public int answered_count;
    }

    //柱状统计数据 for answer of time_started、time_finished data
    public struct ProblemRusultData
    {
        public string label;
        public int value;
    }
}
