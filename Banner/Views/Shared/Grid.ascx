<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl<string[]>" %>
<%-- A jqGrid on the List and Update actions of the controller Model[0]; Model[1] is the key column, the rest are edited. --%>
<table id="grid"></table>
<div id="pager"></div>
<script>
    function afterSubmit(response) {
        var error = $.parseJSON(response.responseText).error;
        return [error === "", error];
    }
    var columns = ["<%= string.Join("\", \"", Model, 1, Model.Length - 1) %>"];
    $("#grid").jqGrid({
        url: "<%= Url.Action("List", Model[0]) %>",
        editurl: "<%= Url.Action("Update", Model[0]) %>",
        datatype: "json",
        colModel: $.map(columns, function (name, i) { return { name: name, editable: i > 0 }; }),
        jsonReader: { id: "i" },
        prmNames: { id: columns[0] },
        pager: "#pager", rowNum: 10, sortname: columns[0], viewrecords: true
    }).jqGrid("navGrid", "#pager", { search: false },
        { afterSubmit: afterSubmit, closeAfterEdit: true },
        { afterSubmit: afterSubmit, closeAfterAdd: true },
        { afterSubmit: afterSubmit });
</script>
