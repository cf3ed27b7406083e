<%@ Page Language="C#" AutoEventWireup="true" Inherits="ModifyUserDetails" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Modify User Details</title>
</head>
<body>
    <form id="frmModifyUserDetails" runat="server">
        <input type="hidden" id="hidDate" runat="server" />
        <input type="hidden" id="hidInvDate" runat="server" />
        <table>
            <tr>
                <td id="tdMenu" runat="server">
                    <asp:Menu ID="MnuModifyUser" runat="server" Orientation="Horizontal" OnMenuItemClick="MnuModifyUser_MenuItemClick">
                        <Items>
                            <asp:MenuItem Text="Contact Details" Value="0" />
                            <asp:MenuItem Text="MF Details" Value="1" />
                        </Items>
                    </asp:Menu>
                    <asp:MultiView ID="mvModifyUserDetails" runat="server">
                        <asp:View ID="vwModifyContactDetails" runat="server">
                            <asp:ValidationSummary ID="vsCreateUser" runat="server" ValidationGroup="Contact" />
                            <table>
                                <tr>
                                    <td><FT:FTWebLiteral ID="FTWebLiteral1" runat="server" Text="Address Line 1" /></td>
                                    <td><asp:TextBox ID="txtAdd1" runat="server" MaxLength="50" /></td>
                                    <td><FT:FTWebLiteral ID="FTWebLiteral2" runat="server" Text="Residence Phone" /></td>
                                    <td><asp:TextBox ID="txtResiPhone" runat="server" MaxLength="15" /></td>
                                </tr>
                                <tr>
                                    <td><FT:FTWebLiteral ID="FTWebLiteral3" runat="server" Text="Address Line 2" /></td>
                                    <td><asp:TextBox ID="txtAdd2" runat="server" MaxLength="50" /></td>
                                    <td><FT:FTWebLiteral ID="FTWebLiteral4" runat="server" Text="Mobile No" /></td>
                                    <td><asp:TextBox ID="txtMobileNo" runat="server" MaxLength="10" /></td>
                                </tr>
                                <tr>
                                    <td><FT:FTWebLiteral ID="FTWebLiteral5" runat="server" Text="Address Line 3" /></td>
                                    <td><asp:TextBox ID="txtAdd3" runat="server" MaxLength="50" /></td>
                                    <td><FT:FTWebLiteral ID="FTWebLiteral6" runat="server" Text="Residence Fax" /></td>
                                    <td><asp:TextBox ID="txtResiFax" runat="server" MaxLength="15" /></td>
                                </tr>
                                <tr>
                                    <td><FT:FTWebLiteral ID="FTWebLiteral7" runat="server" Text="City" /></td>
                                    <td><asp:DropDownList ID="ddlCity" runat="server" AppendDataBoundItems="true"><asp:ListItem Text="--Select--" Value="" /></asp:DropDownList></td>
                                    <td><FT:FTWebLiteral ID="FTWebLiteral8" runat="server" Text="State" /></td>
                                    <td><asp:DropDownList ID="ddlState" runat="server" AppendDataBoundItems="true"><asp:ListItem Text="--Select--" Value="" /></asp:DropDownList></td>
                                </tr>
                                <tr>
                                    <td><FT:FTWebLiteral ID="FTWebLiteral9" runat="server" Text="PIN Code" /></td>
                                    <td><asp:TextBox ID="txtPINCode" runat="server" MaxLength="6" /></td>
                                    <td><FT:FTWebLiteral ID="FTWebLiteral10" runat="server" Text="E-Mail" /></td>
                                    <td><asp:TextBox ID="txtEmail" runat="server" MaxLength="100" /></td>
                                </tr>
                                <tr>
                                    <td><FT:FTWebLiteral ID="FTWebLiteral11" runat="server" Text="Occupation" /></td>
                                    <td><asp:DropDownList ID="ddlOccupation" runat="server" AppendDataBoundItems="true"><asp:ListItem Text="--Select--" Value="" /></asp:DropDownList></td>
                                    <td><FT:FTWebLiteral ID="FTWebLiteral12" runat="server" Text="Tax Status" /></td>
                                    <td><asp:DropDownList ID="ddlTaxStatus" runat="server" AppendDataBoundItems="true"><asp:ListItem Text="--Select--" Value="" /></asp:DropDownList></td>
                                </tr>
                                <tr>
                                    <td><FT:FTWebLiteral ID="FTWebLiteral13" runat="server" Text="Request Status" /></td>
                                    <td><FT:FTWebLabel ID="lblRequestStatus" runat="server" /></td>
                                    <td><FT:FTWebLiteral ID="FTWebLiteral14" runat="server" Text="Request Date" /></td>
                                    <td><FT:FTWebLabel ID="lblModifiedDate" runat="server" /></td>
                                </tr>
                                <tr>
                                    <td><FT:FTWebLiteral ID="FTWebLiteral15" runat="server" Text="Reason" /></td>
                                    <td colspan="3"><FT:FTWebLabel ID="lblReason" runat="server" /></td>
                                </tr>
                                <tr>
                                    <td colspan="4">
                                        <FT:FTWebButton ID="btnSubmit" runat="server" Text="Submit" ValidationGroup="Contact" OnClick="btnSubmit_Click" />
                                        <FT:FTWebButton ID="btnReset" runat="server" Text="Reset" CausesValidation="false" OnClick="btnReset_Click" />
                                    </td>
                                </tr>
                                <tr>
                                    <td colspan="4"><FT:FTWebLabel ID="lblMessage" runat="server" /></td>
                                </tr>
                            </table>
                            <FT:FTWebRequiredFieldValidator ID="rfvAdd1" runat="server" ControlToValidate="txtAdd1" ErrorMessage="Enter address line 1." Display="None" ValidationGroup="Contact" />
                            <FT:FTWebRegularExpressionValidator ID="revResiPhone" runat="server" ControlToValidate="txtResiPhone" ValidationExpression="\d{6,15}" ErrorMessage="Enter the residence phone in 6 to 15 digits." Display="None" ValidationGroup="Contact" />
                            <FT:FTWebRequiredFieldValidator ID="rfvAdd2" runat="server" ControlToValidate="txtAdd2" ErrorMessage="Enter address line 2." Display="None" ValidationGroup="Contact" />
                            <FT:FTWebRegularExpressionValidator ID="revOffPhone" runat="server" Visible="false" />
                            <FT:FTWebRequiredFieldValidator ID="rfvMobileNo" runat="server" ControlToValidate="txtMobileNo" ErrorMessage="Enter the mobile no." Display="None" ValidationGroup="Contact" />
                            <FT:FTWebRegularExpressionValidator ID="revMobileNo" runat="server" ControlToValidate="txtMobileNo" ValidationExpression="\d{10}" ErrorMessage="Enter the mobile no in 10 digits." Display="None" ValidationGroup="Contact" />
                            <FT:FTWebRequiredFieldValidator ID="rfvState" runat="server" ControlToValidate="ddlState" ErrorMessage="Select the state." Display="None" ValidationGroup="Contact" />
                            <FT:FTWebRegularExpressionValidator ID="revesiFax" runat="server" ControlToValidate="txtResiFax" ValidationExpression="\d{6,15}" ErrorMessage="Enter the residence fax in 6 to 15 digits." Display="None" ValidationGroup="Contact" />
                            <FT:FTWebRequiredFieldValidator ID="rfvCity" runat="server" ControlToValidate="ddlCity" ErrorMessage="Select the city." Display="None" ValidationGroup="Contact" />
                            <FT:FTWebRegularExpressionValidator ID="revOffFax" runat="server" Visible="false" />
                            <FT:FTWebRequiredFieldValidator ID="rfvPinCode" runat="server" ControlToValidate="txtPINCode" ErrorMessage="Enter the PIN code." Display="None" ValidationGroup="Contact" />
                            <FT:FTWebRegularExpressionValidator ID="revPINCode" runat="server" ControlToValidate="txtPINCode" ValidationExpression="\d{6}" ErrorMessage="Enter the PIN code in 6 digits." Display="None" ValidationGroup="Contact" />
                            <FT:FTWebRequiredFieldValidator ID="rfvEmail" runat="server" ControlToValidate="txtEmail" ErrorMessage="Enter the e-mail." Display="None" ValidationGroup="Contact" />
                            <FT:FTWebRegularExpressionValidator ID="revEmail" runat="server" ControlToValidate="txtEmail" ValidationExpression="\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*" ErrorMessage="Enter a valid e-mail." Display="None" ValidationGroup="Contact" />
                            <FT:FTWebRequiredFieldValidator ID="rfvOccupation" runat="server" ControlToValidate="ddlOccupation" ErrorMessage="Select the occupation." Display="None" ValidationGroup="Contact" />
                            <FT:FTWebRequiredFieldValidator ID="rfvTaxStatus" runat="server" ControlToValidate="ddlTaxStatus" ErrorMessage="Select the tax status." Display="None" ValidationGroup="Contact" />
                        </asp:View>
                        <asp:View ID="vwProductDetails" runat="server">
                            <div id="divMFDetailsMain" runat="server">
                                <table>
                                    <tr>
                                        <th colspan="4"><FT:FTWebLiteral ID="FTWebLiteral16" runat="server" Text="MF Nominee and Guardian Details" /></th>
                                    </tr>
                                    <tr>
                                        <th colspan="4"><FT:FTWebLiteral ID="FTWebLiteral17" runat="server" Text="Nominee" /></th>
                                    </tr>
                                    <tr>
                                        <td><FT:FTWebLiteral ID="FTWebLiteral18" runat="server" Text="First Name" /></td>
                                        <td><asp:TextBox ID="txtMFNomineeFName" runat="server" MaxLength="50" /></td>
                                        <td><FT:FTWebLiteral ID="FTWebLiteral19" runat="server" Text="Last Name" /></td>
                                        <td><asp:TextBox ID="txtMFNomineeLName" runat="server" MaxLength="50" /></td>
                                    </tr>
                                    <tr>
                                        <td><FT:FTWebLiteral ID="FTWebLiteral20" runat="server" Text="Relation" /></td>
                                        <td><asp:TextBox ID="txtMFNomineeRelation" runat="server" MaxLength="30" /></td>
                                        <td><FT:FTWebLiteral ID="FTWebLiteral21" runat="server" Text="Date of Birth (dd-mm-yyyy)" /></td>
                                        <td><input type="text" id="txtMFNomineeDOB" runat="server" maxlength="10" /></td>
                                    </tr>
                                    <tr>
                                        <td><FT:FTWebLiteral ID="FTWebLiteral22" runat="server" Text="Address" /></td>
                                        <td colspan="3"><asp:TextBox ID="txtMFNomineeAdd" runat="server" MaxLength="150" /></td>
                                    </tr>
                                    <tr>
                                        <th colspan="4"><FT:FTWebLiteral ID="FTWebLiteral23" runat="server" Text="Guardian" /></th>
                                    </tr>
                                    <tr>
                                        <td><FT:FTWebLiteral ID="FTWebLiteral24" runat="server" Text="First Name" /></td>
                                        <td><asp:TextBox ID="txtMFGuardianFName" runat="server" MaxLength="50" /></td>
                                        <td><FT:FTWebLiteral ID="FTWebLiteral25" runat="server" Text="Last Name" /></td>
                                        <td><asp:TextBox ID="txtMFGuardianLName" runat="server" MaxLength="50" /></td>
                                    </tr>
                                    <tr>
                                        <td><FT:FTWebLiteral ID="FTWebLiteral26" runat="server" Text="PAN No" /></td>
                                        <td><asp:TextBox ID="txtMFGuardianPANNo" runat="server" MaxLength="10" /></td>
                                        <td><FT:FTWebLiteral ID="FTWebLiteral27" runat="server" Text="Date of Birth (dd-mm-yyyy)" /></td>
                                        <td><input type="text" id="txtMFGuardianDOB" runat="server" maxlength="10" /></td>
                                    </tr>
                                    <tr>
                                        <td><FT:FTWebLiteral ID="FTWebLiteral28" runat="server" Text="Address" /></td>
                                        <td colspan="3"><asp:TextBox ID="txtMFGuardianAdd" runat="server" MaxLength="150" /></td>
                                    </tr>
                                    <tr>
                                        <td><FT:FTWebLiteral ID="FTWebLiteral29" runat="server" Text="Request Status" /></td>
                                        <td><FT:FTWebLabel ID="lblMFDetailsStatus" runat="server" /></td>
                                        <td><FT:FTWebLiteral ID="FTWebLiteral30" runat="server" Text="Request Date" /></td>
                                        <td><FT:FTWebLabel ID="lblMFDetailsDate" runat="server" /></td>
                                    </tr>
                                    <tr>
                                        <td><FT:FTWebLiteral ID="FTWebLiteral31" runat="server" Text="Reason" /></td>
                                        <td colspan="3"><FT:FTWebLabel ID="lblMFDetailsReason" runat="server" /></td>
                                    </tr>
                                    <tr>
                                        <td colspan="4">
                                            <FT:FTWebButton ID="btnSubmitMFDetails" runat="server" Text="Submit" ValidationGroup="MF" OnClick="btnSubmitMFDetails_Click" />
                                            <FT:FTWebButton ID="btnResetMFDetails" runat="server" Text="Reset" CausesValidation="false" OnClick="btnResetMFDetails_Click" />
                                        </td>
                                    </tr>
                                    <tr>
                                        <td colspan="4"><FT:FTWebLabel ID="lblMessageMFDetails" runat="server" /></td>
                                    </tr>
                                </table>
                            </div>
                            <FT:FTWebRegularExpressionValidator ID="revMFNomineeFName" runat="server" ControlToValidate="txtMFNomineeFName" ValidationExpression="[a-zA-Z ]+" ErrorMessage="Enter the nominee's first name in letters." Display="Dynamic" ValidationGroup="MF" />
                            <FT:FTWebRegularExpressionValidator ID="revMFNomineeLName" runat="server" ControlToValidate="txtMFNomineeLName" ValidationExpression="[a-zA-Z ]+" ErrorMessage="Enter the nominee's last name in letters." Display="Dynamic" ValidationGroup="MF" />
                            <FT:FTWebRegularExpressionValidator ID="revMFGuardianFName" runat="server" ControlToValidate="txtMFGuardianFName" ValidationExpression="[a-zA-Z ]+" ErrorMessage="Enter the guardian's first name in letters." Display="Dynamic" ValidationGroup="MF" />
                            <FT:FTWebRegularExpressionValidator ID="revMFGuardianLName" runat="server" ControlToValidate="txtMFGuardianLName" ValidationExpression="[a-zA-Z ]+" ErrorMessage="Enter the guardian's last name in letters." Display="Dynamic" ValidationGroup="MF" />
                            <FT:FTWebRegularExpressionValidator ID="revMFGuardianPANNo" runat="server" ControlToValidate="txtMFGuardianPANNo" ValidationExpression="[a-zA-Z]{5}\d{4}[a-zA-Z]" ErrorMessage="Enter the guardian's PAN as 5 letters, 4 digits and a letter." Display="Dynamic" ValidationGroup="MF" />
                            <asp:CustomValidator ID="cvMFDetails" runat="server" ValidationGroup="MF" />
                        </asp:View>
                    </asp:MultiView>
                </td>
            </tr>
        </table>
    </form>
</body>
</html>
