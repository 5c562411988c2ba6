/*
 * One test a job: binds request bodies as the Web API does (System.Text.Json with its web
 * defaults), checks each model's kind and the fields that the job turns on, and writes results out.
 */
using Profile.Core.Data;
using Profile.Core.Domain.Commands;
using Profile.Core.Queries.Abstractions;
using Profile.Tickets.Abstractions.Enums;
using System;
using System.Collections.Generic;
using System.Text.Json;
using Xunit;

namespace Profile.Tickets.WebApi.DTO.Tests
{
    /// <summary>
    /// Each test covers one job. It binds the request bodies of that job and checks that queries
    /// are IQueryModel and commands ICommandModel. It compares the bound fields, and for jobs with
    /// a result it writes a result and looks for its JSON fields.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// These two id strings are spliced into request bodies and into expected output, while
        /// their parsed forms below are compared with the bound Guid properties.
        /// </summary>
        private const string A = "3f2504e0-4f89-11d3-9a0c-0305e82c3301";
        private const string B = "7c9e6679-7425-40de-944b-e07fc1f90ae7";
        private static readonly Guid GuidA = Guid.Parse(A);
        private static readonly Guid GuidB = Guid.Parse(B);
        /// <summary>
        /// Web defaults give case-insensitive binding and camelCase output names, which is why the
        /// tests send and expect names such as "ticketId".
        /// </summary>
        private static readonly JsonSerializerOptions Web = new JsonSerializerOptions(JsonSerializerDefaults.Web);

        /// <summary>
        /// Bodies are written with single quotes so they need no escaping inside C# strings. Every
        /// apostrophe becomes a double quote before binding: "{'userId':5}" binds as {"userId":5}.
        /// As a result, a body here cannot carry a literal apostrophe inside a value.
        /// </summary>
        private static T Bind<T>(string body)
        {
            return JsonSerializer.Deserialize<T>(body.Replace('\'', '"'), Web);
        }

        /// <summary>
        /// The result is serialized by its runtime type, so the properties of the derived result
        /// class are written and not only those declared on Dto.
        /// </summary>
        private static string Write(Dto result)
        {
            return JsonSerializer.Serialize(result, result.GetType(), Web);
        }

        [Fact]
        public void FetchOneTicketAndItsDetails()
        {
            // There are two body shapes: one names the caller by an int user id and one by an
            // account Guid. Each shape binds to several request types, and each type reads the
            // fields it declares.
            string byUser = "{'ticketId':'" + A + "','userId':5}", byAccount = "{'ticketId':'" + A + "','accountId':'" + B + "'}";
            TicketRequest ticket = Bind<TicketRequest>(byUser);
            AppTicketRequest appTicket = Bind<AppTicketRequest>(byAccount);
            TicketConversationRequest conversation = Bind<TicketConversationRequest>(byUser);
            AppTicketConversationRequest appConversation = Bind<AppTicketConversationRequest>(byAccount);
            TicketLocationRequest location = Bind<TicketLocationRequest>(byUser);
            // Here entityId is a string and entityTypeId a plain number, unlike the Guid ids of
            // the other requests.
            EntityTicketEmployeeRequest employee = Bind<EntityTicketEmployeeRequest>("{'entityTypeId':3,'entityId':'S-9'}");
            Assert.All(new object[] { ticket, appTicket, conversation, appConversation, location, employee }, m => Assert.IsAssignableFrom<IQueryModel>(m));
            // Tuples compare element by element, so a single assertion checks six bound fields and
            // shows the whole tuple when one differs.
            Assert.Equal((GuidA, 5, GuidB, 5, GuidB, GuidA), (ticket.TicketId, ticket.UserId, appTicket.AccountId,
                conversation.UserId, appConversation.AccountId, location.TicketId));
            Assert.Equal((3, "S-9"), (employee.EntityTypeId, employee.EntityId));

            // Shift casts to byte 3, so the result writes "entityTypeId":3 as a number.
            string written = Write(new TicketResult { Id = GuidA, EntityTypeId = (byte)TicketEntityTypeEnum.Shift, HasLocation = true });
            Assert.Contains("\"id\":\"" + A + "\"", written);
            Assert.Contains("\"entityTypeId\":3", written);
        }

        [Fact]
        public void ListTickets()
        {
            // logicalIds arrives as one comma-separated string rather than an array. The date-only
            // fromDate binds to midnight of that day, and the toDate that is left out stays null.
            UnresolvedTicketListRequest unresolved = Bind<UnresolvedTicketListRequest>(
                "{'userId':5,'physicalId':2,'logicalIds':'1,4','subjectFilter':'pay','fromDate':'2026-01-31'}");
            ResolvedTicketListRequest resolved = Bind<ResolvedTicketListRequest>("{'userId':5,'resolvedByFilter':'Ann','toDate':'2026-02-01'}");
            AppTicketListRequest app = Bind<AppTicketListRequest>("{'accountId':'" + B + "'}");
            EntityTicketListRequest entity = Bind<EntityTicketListRequest>("{'entityTypeId':2,'entityId':'T-1'}");
            AppEntityTicketListRequest appEntity = Bind<AppEntityTicketListRequest>("{'entityTypeId':2,'entityId':'T-1'}");
            Assert.All(new object[] { unresolved, resolved, app, entity, appEntity }, m => Assert.IsAssignableFrom<IQueryModel>(m));
            Assert.Equal((2, "1,4", "pay", new DateTime(2026, 1, 31)),
                (unresolved.PhysicalId, unresolved.LogicalIds, unresolved.SubjectFilter, unresolved.FromDate.Value));
            Assert.Null(unresolved.ToDate);
            Assert.Equal(("Ann", new DateTime(2026, 2, 1)), (resolved.ResolvedByFilter, resolved.ToDate.Value));
            Assert.Null(resolved.FromDate);
            Assert.Equal((GuidB, "T-1", 2), (app.AccountId, entity.EntityId, appEntity.EntityTypeId));

            // TicketListResult carries EntityTypeId as a string, so it is written quoted, unlike
            // the numeric byte on TicketResult.
            string written = Write(new TicketListResult { Id = GuidA, UnReadCount = 4, EntityTypeId = "2" });
            Assert.Contains("\"unReadCount\":4", written);
            Assert.Contains("\"entityTypeId\":\"2\"", written);
        }

        [Fact]
        public void RaiseATicket()
        {
            // canResolve is absent from this body, so it keeps its default of false, as the
            // assertion below expects.
            CreateEmployerTicketRequest employer = Bind<CreateEmployerTicketRequest>(
                "{'logicalId':3,'userId':5,'flowId':'" + A + "','subject':'Pay','canReply':true,'messageText':'Hi'}");
            CreateEntityTicketRequest entity = Bind<CreateEntityTicketRequest>("{'userId':5,'entityTypeId':1,'entityId':'P-7'}");
            // JSON arrays bind to the lists in order, and the Guid strings inside them are parsed
            // like single Guid properties.
            CreateUserTicketRequest user = Bind<CreateUserTicketRequest>("{'userId':5,'toAccounts':['" + A + "','" + B + "'],'toNames':['Ann','Bob']}");
            // entityTypeId 6 binds to a nullable byte. flowId, latitude and longitude are not
            // sent, so they stay null.
            CreateAppTicketRequest app = Bind<CreateAppTicketRequest>("{'fromAccountId':'" + A + "','toAccount':'HR','entityTypeId':6}");
            CreateAppMasterFlowTicketRequest master = Bind<CreateAppMasterFlowTicketRequest>(
                "{'accountId':'" + A + "','employerMasterFlowId':'" + B + "','messageText':'Hi'}");
            Assert.All(new object[] { employer, entity, user, app, master }, m => Assert.IsAssignableFrom<ICommandModel>(m));
            Assert.Equal((3, 5, GuidA, "Pay", true, false, "Hi"),
                (employer.LogicalId, employer.UserId, employer.FlowId.Value, employer.Subject, employer.CanReply, employer.CanResolve, employer.MessageText));
            // Casting the bound byte 1 to the enum gives Payslip, which ties the wire number to
            // the enum's numbering.
            Assert.Equal((TicketEntityTypeEnum.Payslip, "P-7"), ((TicketEntityTypeEnum)entity.EntityTypeId, entity.EntityId));
            Assert.Null(entity.FlowId);
            Assert.Equal(new List<Guid> { GuidA, GuidB }, user.ToAccounts);
            Assert.Equal(new List<string> { "Ann", "Bob" }, user.ToNames);
            Assert.Equal((GuidA, "HR", (byte)6), (app.FromAccountId, app.ToAccount, app.EntityTypeId.Value));
            Assert.Equal((null, null, null), (app.FlowId, app.Latitude, app.Longitude));
            Assert.Equal((GuidA, GuidB, "Hi"), (master.AccountId, master.EmployerMasterFlowId, master.MessageText));
        }

        [Fact]
        public void ReplyToAndResolveATicket()
        {
            CreateTicketReplyRequest reply = Bind<CreateTicketReplyRequest>("{'ticketId':'" + A + "','userId':5,'isResolved':true,'messageText':'Done'}");
            // This body sends no isResolved, so the app reply binds it as false.
            CreateAppTicketReplyRequest appReply = Bind<CreateAppTicketReplyRequest>("{'ticketId':'" + A + "','accountId':'" + B + "','messageText':'Ok'}");
            ResolveTicketRequest resolve = Bind<ResolveTicketRequest>("{'ticketId':'" + A + "','userId':5}");
            Assert.All(new object[] { reply, appReply, resolve }, m => Assert.IsAssignableFrom<ICommandModel>(m));
            Assert.Equal((GuidA, 5, true, "Done"), (reply.TicketId, reply.UserId, reply.IsResolved, reply.MessageText));
            Assert.Equal((GuidB, false, "Ok"), (appReply.AccountId, appReply.IsResolved, appReply.MessageText));
            Assert.Equal((GuidA, 5), (resolve.TicketId, resolve.UserId));
        }

        [Fact]
        public void Notes()
        {
            NoteRequest note = Bind<NoteRequest>("{'id':'" + A + "'}");
            NoteListRequest list = Bind<NoteListRequest>("{'ticketId':'" + A + "','userId':5}");
            UserNoteListRequest userList = Bind<UserNoteListRequest>("{'ticketId':'" + A + "','userId':5}");
            AppNoteListRequest appList = Bind<AppNoteListRequest>("{'ticketId':'" + A + "','accountId':'" + B + "'}");
            NoteParticipantListRequest participants = Bind<NoteParticipantListRequest>("{'noteId':'" + B + "'}");
            Assert.All(new object[] { note, list, userList, appList, participants }, m => Assert.IsAssignableFrom<IQueryModel>(m));
            Assert.Equal((GuidA, GuidA, 5, 5, GuidB, GuidB), (note.Id, list.TicketId, list.UserId, userList.UserId, appList.AccountId, participants.NoteId));
            // Marking a note as read is a command but, as checked next, not an audited one.
            MarkNoteAsReadRequest read = Bind<MarkNoteAsReadRequest>("{'noteId':'" + A + "','ticketParticipantId':'" + B + "'}");
            Assert.IsAssignableFrom<ICommandModel>(read);
            Assert.IsNotAssignableFrom<AuditedCommand>(read);
            Assert.Equal((GuidA, GuidB), (read.NoteId, read.TicketParticipantId));

            // DateSent has no time zone kind, so it is written as a plain ISO 8601 local time with
            // no offset. DateRead is never set and is written as an explicit null, because these
            // options do not skip null values.
            string written = Write(new NoteResult { Id = GuidA, DateSent = new DateTime(2026, 3, 1) });
            Assert.Contains("\"dateSent\":\"2026-03-01T00:00:00\"", written);
            Assert.Contains("\"dateRead\":null", written);
        }

        [Fact]
        public void LookUpFlows()
        {
            FlowRequest flow = Bind<FlowRequest>("{'id':'" + A + "'}");
            FlowRootListRequest roots = Bind<FlowRootListRequest>("{'employerId':7}");
            FlowContactableListRequest contactable = Bind<FlowContactableListRequest>("{'employerId':7}");
            AppFlowListRequest appList = Bind<AppFlowListRequest>("{'accountId':'" + B + "'}");
            // The entityType numbers bind straight to TicketEntityTypeEnum properties: 2, 6 and 4
            // become Timesheet, Incidents and UnscheduledShifts.
            EntityFlowRequest entity = Bind<EntityFlowRequest>("{'employerId':7,'entityType':2}");
            EntityFlowIdRequest entityId = Bind<EntityFlowIdRequest>("{'employerId':7,'entityType':6}");
            AppEntityFlowIdRequest appEntityId = Bind<AppEntityFlowIdRequest>("{'accountId':'" + A + "','entityType':4}");
            Assert.All(new object[] { flow, roots, contactable, appList, entity, entityId, appEntityId }, m => Assert.IsAssignableFrom<IQueryModel>(m));
            Assert.Equal((GuidA, 7, 7, GuidB, 7, GuidA), (flow.Id, roots.EmployerId, contactable.EmployerId, appList.AccountId, entity.EmployerId, appEntityId.AccountId));
            Assert.Equal((TicketEntityTypeEnum.Timesheet, TicketEntityTypeEnum.Incidents, TicketEntityTypeEnum.UnscheduledShifts),
                (entity.EntityType, entityId.EntityType, appEntityId.EntityType));

            // Only two of the UsedFor flags are set. The assertions look for those two and for
            // ParentId, which is written as the Guid string.
            string written = Write(new FlowResult { Id = GuidA, ParentId = GuidB, UsedForShift = true, UsedForIncidents = true });
            Assert.Contains("\"parentId\":\"" + B + "\"", written);
            Assert.Contains("\"usedForShift\":true", written);
            Assert.Contains("\"usedForIncidents\":true", written);
        }

        [Fact]
        public void ManageFlows()
        {
            // parentId and accountId are not sent, so both bind as null, as the assertions below
            // check.
            CreateFlowRequest create = Bind<CreateFlowRequest>("{'id':'" + A + "','employerId':7,'name':'Payroll','emailAddress':'pay@example.com','isInApp':true}");
            UpdateFlowRequest update = Bind<UpdateFlowRequest>("{'id':'" + A + "','accountId':'" + B + "','name':'Pay'}");
            DeleteFlowRequest delete = Bind<DeleteFlowRequest>("{'id':'" + B + "'}");
            Assert.All(new object[] { create, update, delete }, m => Assert.IsAssignableFrom<ICommandModel>(m));
            // All three flow commands are also audited. The master flow tests below show that this
            // is not true of every command.
            Assert.All(new object[] { create, update, delete }, m => Assert.IsAssignableFrom<AuditedCommand>(m));
            Assert.Equal((GuidA, 7, "Payroll", "pay@example.com", true), (create.Id, create.EmployerId, create.Name, create.EmailAddress, create.IsInApp));
            Assert.Equal((null, null), (create.ParentId, create.AccountId));
            Assert.Equal((GuidA, GuidB, "Pay"), (update.Id, update.AccountId.Value, update.Name));
            Assert.Equal(GuidB, delete.Id);
        }

        [Fact]
        public void LookUpMasterFlows()
        {
            MasterFlowRequest master = Bind<MasterFlowRequest>("{'id':'" + A + "'}");
            MasterFlowForFlowListRequest forFlow = Bind<MasterFlowForFlowListRequest>("{'flowId':'" + B + "'}");
            MasterFlowForEmployerRequest forEmployer = Bind<MasterFlowForEmployerRequest>("{'employerId':7,'masterFlowId':'" + A + "'}");
            // An empty object is enough for the two list requests that take no inputs, and only
            // their kind is checked.
            Assert.All(new object[] { master, Bind<MasterFlowListRequest>("{}"), Bind<MasterFlowForNewFlowListRequest>("{}"), forFlow, forEmployer },
                m => Assert.IsAssignableFrom<IQueryModel>(m));
            Assert.Equal((GuidA, GuidB, 7, GuidA), (master.Id, forFlow.FlowId, forEmployer.EmployerId, forEmployer.MasterFlowId));

            // camelCase lowers only the first letter, so IsSClock is written as "isSClock".
            string written = Write(new MasterFlowResult { Id = GuidA, Description = "Clock", IsSClock = true });
            Assert.Contains("\"description\":\"Clock\"", written);
            Assert.Contains("\"isSClock\":true", written);
        }

        [Fact]
        public void ManageMasterFlows()
        {
            CreateMasterFlowRequest create = Bind<CreateMasterFlowRequest>("{'id':'" + A + "','name':'Clock','description':'In and out','canDelete':true,'isSClock':true}");
            UpdateMasterFlowRequest update = Bind<UpdateMasterFlowRequest>("{'id':'" + A + "','name':'Clocks'}");
            DeleteMasterFlowRequest delete = Bind<DeleteMasterFlowRequest>("{'id':'" + B + "'}");
            // UpdateMasterFlowFlowRequest carries its used ids as a Guid list, and unlike the
            // other three master flow commands it is not audited.
            UpdateMasterFlowFlowRequest used = Bind<UpdateMasterFlowFlowRequest>("{'id':'" + A + "','usedIds':['" + A + "','" + B + "']}");
            Assert.All(new object[] { create, update, delete, used }, m => Assert.IsAssignableFrom<ICommandModel>(m));
            Assert.All(new object[] { create, update, delete }, m => Assert.IsAssignableFrom<AuditedCommand>(m));
            Assert.IsNotAssignableFrom<AuditedCommand>(used);
            Assert.Equal((GuidA, "Clock", "In and out", true, true), (create.Id, create.Name, create.Description, create.CanDelete, create.IsSClock));
            // The update body sends no canDelete, so it binds as false.
            Assert.Equal((GuidA, "Clocks", false, GuidB), (update.Id, update.Name, update.CanDelete, delete.Id));
            Assert.Equal(new List<Guid> { GuidA, GuidB }, used.UsedIds);
        }
    }
}
