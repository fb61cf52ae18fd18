using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    /// <summary>
    /// The dependents of a person or company (table ComPersonDependent): the people who work
    /// there or stand for it (PersonID the company), with their position and mobile.
    /// </summary>
    public class ComPersonDependent : TBaseOperation
    {
        /// <summary>The fields by name, as filters and lookups name them.</summary>
        public enum FieldName { DependentId, PersonId, PersonName, PersonPosition, PersonPositionDesc, IsDeleted }

        /// <summary>The kinds of dependent (column PersonTypeId).</summary>
        public enum PersonType { Contact = 1 }

        public FieldInfo DependentID, DependentId, PersonID, PersonId, PersonName, Mobile, DependentDesc, PersonTypeId, PersonPositionId, PersonPosition,
            PersonPositionDesc, PositionDesc, InActive, IsDeleted;

        public ComPersonDependent(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComPersonDependent", 0, "DependentID");
            DependentID = DependentId = AddField("DependentID", typeof(int));
            PersonID = PersonId = AddField("PersonID", typeof(int));
            PersonName = AddField("PersonName", typeof(string));
            Mobile = AddField("Mobile", typeof(string));
            DependentDesc = AddField("DependentDesc", typeof(string));
            PersonTypeId = AddField("PersonTypeId", typeof(int));
            PersonPositionId = PersonPosition = AddField("PersonPositionId", typeof(int));
            PersonPositionDesc = AddExpressionField("PersonPositionDesc", "(select CommonDesc from CommonInfo where CommonInfo.CommonId = ComPersonDependent.PersonPositionId)", typeof(string));
            PositionDesc = AddField("PositionDesc", typeof(string));
            InActive = AddField("InActive", typeof(bool));
            IsDeleted = AddField("IsDeleted", typeof(bool));
        }

        /// <summary>Writes Fields of the dependent; the person's tafsili (TafsiliTypeId, TafsiliId) keeps its own name.</summary>
        public bool MainUpdate(long SessionId, int TafsiliTypeId, int TafsiliId, List<FieldInfo> Fields)
        {
            return MainUpdate(SessionId, Fields);
        }
    }
}
