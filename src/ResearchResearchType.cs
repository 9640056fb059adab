/*
 * Questionnaire kinds; only 会员类问卷 has no Description attribute, so it carries no description text.
 */
using System.ComponentModel;

namespace QuariDex.Services
{
    public enum ResearchResearchType
    {
        [Description("问卷内容不限")]
        一般问卷,
        [Description("问卷中所含题型都与客户基本信息有关，为客户必填问卷")]
        客户基本信息,
        [Description("问卷中所含题型都与会员基本信息有关，为会员必填问卷")]
        会员基本信息,
        会员类问卷
    }
}
